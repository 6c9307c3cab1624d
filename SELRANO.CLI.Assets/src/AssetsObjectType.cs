/*
 * Names four asset object kinds: organization, plant, main system and equipment.
 */
namespace SELRANO.CLI.Assets
{
    internal enum AssetsObjectType
    {
        Organization,
        Plant,
        MainSystem,
        Equipment
    }
}
