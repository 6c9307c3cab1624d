using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SELRANO.CLI.Infrastructure.Models;

namespace SELRANO.CLI.Designations.Clients.Interfaces
{
    /// <summary>
    /// Import operations against the designations service; a null includeDesignIds list leaves the
    /// target Designs unrestricted by id.
    /// </summary>
    public interface IDesignationsClient
    {
        /// <summary>
        /// Get schema names
        /// </summary>
        Task<IEnumerable<string>> GetSchemaNamesAsync();

        /// <summary>
        /// Get structure properties for target Designs
        /// </summary>
        /// <param name="includeDesignIds">Target DesignIds</param>
        Task<IEnumerable<string>> GetStructurePropertiesAsync(List<Guid> includeDesignIds = null);

        /// <summary>
        /// Get structures with levels for target Designs
        /// </summary>
        /// <param name="includeDesignIds">Target DesignIds</param>
        Task<IEnumerable<string>> GetStructuresWithLevelsAsync(List<Guid> includeDesignIds = null);

        /// <summary>
        /// Get parameter names for target Designs
        /// </summary>
        /// <param name="includeDesignIds">Target DesignIds</param>
        Task<IEnumerable<string>> GetParameterNamesAsync(List<Guid> includeDesignIds = null);

        /// <summary>
        /// Get property names for target ApplicationRule
        /// </summary>
        /// <param name="applicationRule">Target ApplicationRule</param>
        Task<IEnumerable<string>> GetPropertyNamesAsync(SELRANO.Designations.Clients.v1_1.ApplicationRule applicationRule);

        /// <summary>
        /// Get latest Designs
        /// </summary>
        /// <param name="includeDesignIds">Target DesignIds</param>
        Task<IEnumerable<Design>> GetLatestDesignsAsync(List<Guid> includeDesignIds = null);

        /// <summary>
        /// Create Design
        /// </summary>
        /// <param name="design">Design to create</param>
        Task<SELRANO.Designations.Clients.v1_1.Design> CreateDesignAsync(Design design);

        /// <summary>
        /// Update Design
        /// </summary>
        /// <param name="design">Target Design</param>
        /// <param name="existingDesign">Existing Design to update</param>
        Task<SELRANO.Designations.Clients.v1_1.Design> UpdateDesignAsync(Design design, SELRANO.Designations.Clients.v1_1.Design existingDesign);

        /// <summary>
        /// Get structures
        /// </summary>
        Task<IEnumerable<Structure>> GetLatestStructuresAsync();

        /// <summary>
        /// Create Structure
        /// </summary>
        /// <param name="structure">Structure to create</param>
        Task<SELRANO.Designations.Clients.v1_1.Structure> CreateStructureAsync(Structure structure);

        /// <summary>
        /// Update Structure
        /// </summary>
        /// <param name="structure">Target Structure</param>
        /// <param name="existingStructure">Existing Structure to update</param>
        Task<SELRANO.Designations.Clients.v1_1.Structure> UpdateStructureAsync(Structure structure, SELRANO.Designations.Clients.v1_1.Structure existingStructure);

        /// <summary>
        /// Get DesignObjects
        /// </summary>
        /// <param name="includeDesignIds">Target DesignIds</param>
        Task<IEnumerable<DesignObject>> GetDesignObjectsAsync(List<Guid> includeDesignIds = null);

        /// <summary>
        /// Create DesignObject
        /// </summary>
        /// <param name="designId">DesignId to attach to</param>
        /// <param name="designObject">DesignObject to create</param>
        Task<SELRANO.Designations.Clients.v1_1.DesignObject> CreateDesignObjectAsync(Guid designId, DesignObject designObject);

        /// <summary>
        /// Update DesignObject
        /// </summary>
        /// <param name="designObject">Target DesignObject</param>
        /// <param name="objectOccurrences">ObjectOccurrences to attach to</param>
        /// <param name="existingDesignObject">Existing DesignObject to update</param>
        /// <param name="design">Design to attach to</param>
        Task<SELRANO.Designations.Clients.v1_1.DesignObject> UpdateDesignObjectAsync(DesignObject designObject, List<SELRANO.Designations.Clients.v1_1.ObjectOccurence> objectOccurrences, SELRANO.Designations.Clients.v1_1.DesignObject existingDesignObject, SELRANO.Designations.Clients.v1_1.Design design);

        /// <summary>
        /// Get or create DesignObject's ObjectOccurrences
        /// </summary>
        /// <param name="designObject">DesignObject with ObjectOccurenceDTOs to get/create</param>
        /// <param name="importLogs">ImportLog to fill</param>
        /// <param name="lineNumber">Current excel sheet line number</param>
        Task<List<SELRANO.Designations.Clients.v1_1.ObjectOccurence>> GetOrCreateObjectOccurrencesAsync(DesignObject designObject, List<ImportLog> importLogs, int lineNumber);

        /// <summary>
        /// Get DesignStructures
        /// </summary>
        /// <param name="includeDesignIds">Target DesignIds</param>
        Task<IEnumerable<DesignStructure>> GetDesignStructuresAsync(List<Guid> includeDesignIds = null);

        /// <summary>
        /// Create or Update DesignStructures
        /// </summary>
        /// <param name="designStructures">New DesignStructures to create or update</param>
        /// <param name="importLogs">ImportLog to fill</param>
        Task UpsertDesignStructuresAsync(List<DesignStructure> designStructures, List<ImportLog> importLogs, int skip = 0);

        /// <summary>
        /// Get latest Designs in cache
        /// </summary>
        /// <param name="includeDesignIds">Target DesignIds</param>
        Task<List<SELRANO.Designations.Clients.v1_1.Design>> GetCachedLatestDesignsAsync(List<Guid> includeDesignIds = null);

        /// <summary>
        /// Get Structures in cache
        /// </summary>
        Task<List<SELRANO.Designations.Clients.v1_1.Structure>> GetCachedStructuresAsync();

        /// <summary>
        /// Get latest DesignObjects in cache
        /// </summary>
        /// <param name="includeDesignIds">Target DesignIds</param>
        Task<List<(Guid DesignId, string DesignName, SELRANO.Designations.Clients.v1_1.DesignObject DesignObject)>> GetCachedLatestDesignObjectsAsync(List<Guid> includeDesignIds = null);
    }
}
