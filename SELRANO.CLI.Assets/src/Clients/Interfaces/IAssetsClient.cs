/*
 * Declares the asset service operations the tool depends on: name lookups plus reading and writing
 * main systems, equipment, plants and organizations, with main systems and equipment mapped
 * between the tool's models and the service's v1_4 models.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SELRANO.CLI.Assets.Models;

namespace SELRANO.CLI.Assets.Clients.Interfaces
{
    public interface IAssetsClient
    {
        Task<IEnumerable<string>> GetPropertyNamesAsync(SELRANO.Assets.Clients.v1_4.ApplicationRule applicationRule);

        Task<IEnumerable<string>> GetParameterNamesAsync();

        /// <summary>
        /// Both id filters are optional and default to null, so a call may pass neither.
        /// </summary>
        Task<IEnumerable<MainSystem>> GetMainSystems(
            List<Guid> includeMainSystemIds = null,
            List<Guid> includeDesignIds = null);

        Task<List<SELRANO.Assets.Clients.v1_4.MainSystem>> GetCachedMainSystemsAsync();

        Task<SELRANO.Assets.Clients.v1_4.MainSystem> CreateMainSystemAsync(MainSystem mainSystem);

        /// <summary>
        /// Takes the tool's model together with an already existing service record and returns a
        /// service record.
        /// </summary>
        Task<SELRANO.Assets.Clients.v1_4.MainSystem> UpdateMainSystemAsync(MainSystem mainSystem,
            SELRANO.Assets.Clients.v1_4.MainSystem existingMainSystem);

        Task<IEnumerable<Equipment>> GetEquipment(List<Guid> includeMainSystemIds = null);

        Task<List<SELRANO.Assets.Clients.v1_4.Equipment>> GetCachedEquipmentAsync();

        Task<SELRANO.Assets.Clients.v1_4.Equipment> CreateEquipmentAsync(Equipment equipment);

        Task<SELRANO.Assets.Clients.v1_4.Equipment> UpdateEquipmentAsync(Equipment equipment,
            SELRANO.Assets.Clients.v1_4.Equipment existingEquipment);

        Task<IEnumerable<Plant>> GetPlants();

        Task InsertPlant(Plant p);

        Task UpdatePlant(Plant p);

        Task<IEnumerable<Organization>> GetOrganizations();

        Task InsertOrganization(Organization o);

        Task UpdateOrganization(Organization o);
    }
}
