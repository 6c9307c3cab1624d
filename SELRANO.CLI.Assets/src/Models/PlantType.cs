/*
 * Plant categories with explicit numeric values; None is zero, the default for an unset field.
 */
namespace SELRANO.CLI.Assets.Models
{
    public enum PlantType
    {
        None = 0,
        WindOnShore = 1,
        WindOffShore = 2,
        CentralCommunicationAndControl = 3,
        Logistics = 4,
        GridSystem = 5 ,
        MaintenanceStation = 6,
        EnergyStorageFacilities = 7,
        Transformation = 8,
    }
}
