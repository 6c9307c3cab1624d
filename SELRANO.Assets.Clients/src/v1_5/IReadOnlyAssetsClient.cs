
namespace SELRANO.Assets.Clients.v1_5
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IReadOnlyAssetsClient
    {
        /// <summary>Performs a wild card search on category names and returns the first matching categories sorted by name in ascending order.</summary>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="name">a string used to filter entities by its name.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Category>> CategoriesGetAsync(int take, string? name = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a category by its unique identifier.</summary>
        /// <returns>A category with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a classification search acording to the provided filters and returns a sorted list of classifications as they are known to the service. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="ids">a list of unique identifiers of entities which should be returned by the service. When the list is empty, identify filtering is ignored and all entities are considered for a match.</param>
        /// <param name="excludeIds">a list of unique identifiers of entities which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <param name="searchText">a string which will be matched against certain properties of the equipment for being considered a match. If null, its ignored.</param>
        /// <param name="formats">a list of formats that must match the provided filter when selecting classifications for the result. If the list is null or empty, all records are considered valid wrt to this filter.</param>
        /// <param name="order">a list of comma separated field names acording to which entities are sorted. For each field prefixed with '-', sorting is in descending order, otherwise in ascending order, if no order parameter is provided, entities are sorted acording to their create date.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetClassifications>> ClassificationsGetAsync(int take, System.Collections.Generic.IEnumerable<System.Guid>? ids = null, System.Collections.Generic.IEnumerable<System.Guid>? excludeIds = null, string? searchText = null, System.Collections.Generic.IEnumerable<ClassificationFormat>? formats = null, string? order = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a classification by its unique identifier.</summary>
        /// <returns>A classification with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Classification> ClassificationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a list of elements for a specific classification. Elements are sorted in ascending order of their index in the underlying series.</summary>
        /// <returns>A list of elements was returned successfully.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ClassificationElement>> ClassificationsElementsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a classification element by its unique identifier.</summary>
        /// <returns>A classification with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsGetAsync(System.Guid id, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a classification search acording to the provided filters and returns a sorted list of unique values as they are known to the service for the requested fields of equipment. If the total number of entities matching the provided query filters exceeds 'MaxResultSize' an exception occurs, since the service can not sort thru all entities for getting a list of distinct values. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="ids">a list of unique identifiers of entities which should be returned by the service. When the list is empty, identify filtering is ignored and all entities are considered for a match.</param>
        /// <param name="excludeIds">a list of unique identifiers of entities which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> ClassificationsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid>? ids = null, System.Collections.Generic.IEnumerable<System.Guid>? excludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs an equipment search acording to the provided filters and returns a sorted list of equipment as they are known to the service. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="ids">a list of unique identifiers of entities which should be returned by the service. When the list is empty, identify filtering is ignored and all entities are considered for a match.</param>
        /// <param name="excludeIds">a list of unique identifiers of entities which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <param name="searchText">a string which will be matched against certain properties of the equipment for being considered a match. If null, its ignored.</param>
        /// <param name="isInvalid">selects equipment which has complete grid-plan or not. When omitted, both complete as well as incomplete grid-plans will be considered.</param>
        /// <param name="series">a list of strings acting as filter against the series property of equipment. equipment instances must match a series value in order to be in the result. If the list is null, empty or contains 'none' as string, all records are considered valid wrt this filter.</param>
        /// <param name="serialNumbers">a list of strings acting as filter against the serialNumber property of equipment. equipment instances must match a serialNumber value in order to be in the result. If the list is null, empty or contains 'none' as string, all records are considered valid wrt this filter.</param>
        /// <param name="types">a list of strings acting as filter against the equipment type. equipment instances must match a type value in order to be in the result. If the list is null, empty or contains 'none' as string, all records are considered valid wrt this filter.</param>
        /// <param name="itemNumbers">a list of strings acting as filter against the itemNumber property of equipment. equipment instances must match a itemNumber value in order to be in the result. If the list is null, empty or contains 'none' as string, all records are considered valid wrt this filter.</param>
        /// <param name="mainSystemIds">a list of unique identifiers of entities which should be returned by the service. equipment instances must belong to one main-system of the selection in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="designObjectIds">a list of unique identifiers of entities which should be returned by the service. equipment instances must belong to a 'design-object' of the selection in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="plantIds">a list of unique identifiers of entities which should be returned by the service. equipment instances must belong to one of the selected 'plants' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="objectOwnerIds">a list of unique identifiers of addresses which should be returned by the service. equipment instances must belong to one of the selected 'object-owners' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="manufacturerIds">a list of unique identifiers of addresses which should be returned by the service. equipment instances must belong to one of the selected 'manufacturers' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="operatorIds">a list of unique identifiers of addresses which should be returned by the service. equipment instances must belong to one of the selected 'operators' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="ownerIds">a list of unique identifiers of addresses which should be returned by the service. equipment instances must belong to one of the selected 'owners' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="dateOfManufactureFrom">selects all equipment instances which was manufactured on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="dateOfManufactureTo">selects all equipment instances which was manufactured on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="dateOfInstallationFrom">selects all equipment instances which was installed on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="dateOfInstallationTo">selects all equipment instances which was installed on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="startOfWarrantyFrom">selects all equipment instances which has an expired warranty on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="startOfWarrantyTo">selects all equipment instances which has an expired warranty on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="endOfWarrantyFrom">selects all equipment instances which has valid warranty on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="endOfWarrantyTo">selects all equipment instances which has valid warranty on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="properties">a list of comma separated property definition names. If set, entities returned by the service will contain only the listed properties which must be known to the underlying hardware.</param>
        /// <param name="order">a list of comma separated field names acording to which entities are sorted. For each field prefixed with '-', sorting is in descending order, otherwise in ascending order, if no order parameter is provided, entities are sorted acording to their create date.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Equipment>> EquipmentGetAsync(int take, System.Collections.Generic.IEnumerable<System.Guid>? ids = null, System.Collections.Generic.IEnumerable<System.Guid>? excludeIds = null, string? searchText = null, bool? isInvalid = null, System.Collections.Generic.IEnumerable<string>? series = null, System.Collections.Generic.IEnumerable<string>? serialNumbers = null, System.Collections.Generic.IEnumerable<string>? types = null, System.Collections.Generic.IEnumerable<string>? itemNumbers = null, System.Collections.Generic.IEnumerable<System.Guid>? mainSystemIds = null, System.Collections.Generic.IEnumerable<System.Guid>? designObjectIds = null, System.Collections.Generic.IEnumerable<System.Guid>? plantIds = null, System.Collections.Generic.IEnumerable<System.Guid>? objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid>? manufacturerIds = null, System.Collections.Generic.IEnumerable<System.Guid>? operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid>? ownerIds = null, System.DateTime? dateOfManufactureFrom = null, System.DateTime? dateOfManufactureTo = null, System.DateTime? dateOfInstallationFrom = null, System.DateTime? dateOfInstallationTo = null, System.DateTime? startOfWarrantyFrom = null, System.DateTime? startOfWarrantyTo = null, System.DateTime? endOfWarrantyFrom = null, System.DateTime? endOfWarrantyTo = null, string? properties = null, string? order = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a individual equipment by its unique identifier.</summary>
        /// <returns>An equipment with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Equipment> EquipmentGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs an audit trail search acording to the provided filters and returns a list of audits. Entities are sorted acording to the 'createdDate' in ascending order. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the equipment whose audit trail is requested.</param>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="auditorIds">a list of unique identifiers of addresses which should be returned by the service. Audit trails for changes that are assigned to a user in this list are returned. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="createdDateFrom">selects all audit trails which are created on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="createdDateTo">selects all audit trails which are created on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> EquipmentAuditTrailsAsync(System.Guid id, int take, System.Collections.Generic.IEnumerable<System.Guid>? auditorIds = null, System.DateTime? createdDateFrom = null, System.DateTime? createdDateTo = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a file-reference search acording to the provided filters and returns a sorted list of file-reference as they are known to the service. Entities are sorted acording to the 'createdDate' in ascending order with 'id' used as secondary sorting column. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the equipment whose file-reference collection is requested.</param>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="searchText">a string which will be matched against certain properties of the file-reference for being considered a match. If null, its ignored.</param>
        /// <param name="location">selects all file-references whose asset is pointing to a location of proided kind. If null or omitted, the filter is ignored.</param>
        /// <param name="dataTypeIds">a list of unique identifiers of data-types which should be returned by the service. file-references instances must belong to one of the selected 'data-types' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<FileReference>> EquipmentFileReferencesGetAsync(System.Guid id, int take, string? searchText = null, FileLocation? location = null, System.Collections.Generic.IEnumerable<System.Guid>? dataTypeIds = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a individual file-reference by its unique identifier.</summary>
        /// <param name="id">The unique identifier of the equipment whose file-reference collection is requested.</param>
        /// <returns>A file-reference with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> EquipmentFileReferencesGetAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs an equipment search acording to the provided filters and returns a sorted list of unique values as they are known to the service for the requested fields. If the total number of entities matching the provided query filters exceeds 'MaxResultSize' an exception occurs, since the service can not sort thru all entities for getting a list of distinct values. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="ids">a list of unique identifiers of entities which should be returned by the service. When the list is empty, identify filtering is ignored and all entities are considered for a match.</param>
        /// <param name="excludeIds">a list of unique identifiers of entities which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> EquipmentUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid>? ids = null, System.Collections.Generic.IEnumerable<System.Guid>? excludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs an equipment search acording to the provided filters and ignores all carry only those entities which have any grid-plan validation issues. Entities are sorted acording to the createdDate and the skip paramter is used to get more results by consecutive requests.</summary>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="ids">a list of unique identifiers of entities which should be returned by the service. When the list is empty, identify filtering is ignored and all entities are considered for a match.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.SDK.Clients.ProblemDetails?> EquipmentValidationAsync(int take, System.Collections.Generic.IEnumerable<System.Guid>? ids = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a file-reference search acording to the provided filters and returns a sorted list of unique values as they are known to the service for the requested fields. If the total number of entities matching the provided query filters exceeds 'MaxResultSize' an exception occurs, since the service can not sort thru all entities for getting a list of distinct values. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the equipment whose file-reference collection is requested.</param>
        /// <param name="fileReferenceIds">a list of unique identifiers of file-references which should be returned by the service. When the list is empty, identify filtering is ignored and all file-references are considered for a match.</param>
        /// <param name="fileReferenceExcludeIds">a list of unique identifiers of file-references which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> EquipmentFileReferencesUniqueValuesAsync(System.Guid id, System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid>? fileReferenceIds = null, System.Collections.Generic.IEnumerable<System.Guid>? fileReferenceExcludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a main-system search acording to the provided filters and returns a sorted list of main-systems as they are known to the service. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="ids">a list of unique identifiers of entities which should be returned by the service. When the list is empty, identify filtering is ignored and all entities are considered for a match.</param>
        /// <param name="excludeIds">a list of unique identifiers of entities which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <param name="searchText">a string which will be matched against certain properties of the main-systems for being considered a match. If null, its ignored.</param>
        /// <param name="countries">a list of strings acting as filter against the address.country property. main-system instances must match a country value in order to be in the result. If the list is null or empty, all records are considered valid wrt to this filter.</param>
        /// <param name="regions">a list of strings acting as filter against the address.region property. main-system instances must match a region value in order to be in the result. If the list is null or empty, all records are considered valid wrt to this filter.</param>
        /// <param name="series">a list of strings acting as filter against the series property of main-systems. main-system instances must match a series value in order to be in the result. If the list is null, empty or contains 'none' as string, all records are considered valid wrt this filter.</param>
        /// <param name="serialNumbers">a list of strings acting as filter against the serialNumber property of main-systems. main-system instances must match a serialNumber value in order to be in the result. If the list is null, empty or contains 'none' as string, all records are considered valid wrt this filter.</param>
        /// <param name="types">a list of strings acting as filter against the main-system type. main-system instances must match a type value in order to be in the result. If the list is null, empty or contains 'none' as string, all records are considered valid wrt this filter.</param>
        /// <param name="objectOwnerIds">a list of unique identifiers of addresses which should be returned by the service. main-system instances must belong to one of the selected 'object-owners' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="manufacturerIds">a list of unique identifiers of addresses which should be returned by the service. main-system instances must belong to one of the selected 'manufacturers' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="operatorIds">a list of unique identifiers of addresses which should be returned by the service. main-system instances must belong to one of the selected 'operators' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="ownerIds">a list of unique identifiers of addresses which should be returned by the service. main-system instances must belong to one of the selected 'owners' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="plantIds">a list of unique identifiers of plants which should be returned by the service. main-system instances must belong to one of the selected 'plants' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="designIds">a list of unique identifiers of design-objects which should be returned by the service. main-system instances with 'designObject' path must belong to one of the selected 'design-objects' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="operationalSinceFrom">selects all main-system instances with 'singleAsset' or 'designObject' path which are operational on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="operationalSinceTo">selects all main-system instances with 'singleAsset' or 'designObject' path which are operational on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="dateOfManufactureFrom">selects all main-system instances with 'singleAsset' or 'designObject' path which was manufactured on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="dateOfManufactureTo">selects all main-system instances with 'singleAsset' or 'designObject' path which was manufactured on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="startOfWarrantyFrom">selects all main-system instances with 'singleAsset' or 'designObject' path which has an expired warranty on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="startOfWarrantyTo">selects all main-system instances with 'singleAsset' or 'designObject' path which has an expired warranty on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="endOfWarrantyFrom">selects all main-system instances with 'singleAsset' or 'designObject' path which has valid warranty on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="endOfWarrantyTo">selects all main-system instances with 'singleAsset' or 'designObject' path which has valid warranty on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="minLatitude">a double specifing the bounding box minimum latitude. main-system instances with 'singleAsset' or 'designObject' path whose address is outside this limit is not part of the result. If null or omitted, the filter is ignored.</param>
        /// <param name="maxLatitude">a double specifing the bounding box maximum latitude. main-system instances with 'singleAsset' or 'designObject' path whose address is outside this limit is not part of the result. If null or omitted, the filter is ignored.</param>
        /// <param name="minLongitude">a double specifing the bounding box minimum longitude. main-system instances with 'singleAsset' or 'designObject' path whose address is outside this limit is not part of the result. If null or omitted, the filter is ignored.</param>
        /// <param name="maxLongitude">a double specifing the bounding box maximum longitude. main-system instances with 'singleAsset' or 'designObject' path whose address is outside this limit is not part of the result. If null or omitted, the filter is ignored.</param>
        /// <param name="properties">a list of comma separated property definition names. If set, entities returned by the service will contain only the listed properties which must be known to the underlying hardware.</param>
        /// <param name="order">a list of comma separated field names acording to which entities are sorted. For each field prefixed with '-', sorting is in descending order, otherwise in ascending order, if no order parameter is provided, entities are sorted acording to their create date.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MainSystem>> MainSystemsGetAsync(int take, System.Collections.Generic.IEnumerable<System.Guid>? ids = null, System.Collections.Generic.IEnumerable<System.Guid>? excludeIds = null, string? searchText = null, System.Collections.Generic.IEnumerable<string>? countries = null, System.Collections.Generic.IEnumerable<string>? regions = null, System.Collections.Generic.IEnumerable<string>? series = null, System.Collections.Generic.IEnumerable<string>? serialNumbers = null, System.Collections.Generic.IEnumerable<string>? types = null, System.Collections.Generic.IEnumerable<System.Guid>? objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid>? manufacturerIds = null, System.Collections.Generic.IEnumerable<System.Guid>? operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid>? ownerIds = null, System.Collections.Generic.IEnumerable<System.Guid>? plantIds = null, System.Collections.Generic.IEnumerable<System.Guid>? designIds = null, System.DateTime? operationalSinceFrom = null, System.DateTime? operationalSinceTo = null, System.DateTime? dateOfManufactureFrom = null, System.DateTime? dateOfManufactureTo = null, System.DateTime? startOfWarrantyFrom = null, System.DateTime? startOfWarrantyTo = null, System.DateTime? endOfWarrantyFrom = null, System.DateTime? endOfWarrantyTo = null, double? minLatitude = null, double? maxLatitude = null, double? minLongitude = null, double? maxLongitude = null, string? properties = null, string? order = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a individual main-systems by its unique identifier.</summary>
        /// <returns>A main-systems with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MainSystem> MainSystemsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Get a list of design objects composing the main-system with the provided identifier in arbitrary order.</summary>
        /// <returns>A list of design-object instances assigned to the main-systems with the provided identifier.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DesignObject>> MainSystemsDesignObjectsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a collection of main-systems design objects with the provided identifiers.</summary>
        /// <returns>Returns a list of all main-systems design objects with the provided identifiers.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MainSystemDesignObjects>> MainSystemsDesignObjectsGetAsync(System.Collections.Generic.IEnumerable<System.Guid> mainSystemIds, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Get the designation path of the main-system with the provided identifier as its in the definition in the plant. The method returns an empty string if the selected main-system is not assigned to a plant.</summary>
        /// <returns>The designation path of the main-system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> MainSystemsDesignationAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a file-reference search acording to the provided filters and returns a sorted list of file-reference as they are known to the service. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the main-systems whose file-reference collection is requested.</param>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="searchText">a string which will be matched against certain properties of the file-reference for being considered a match. If null, its ignored.</param>
        /// <param name="location">selects all file-references whose asset is pointing to a location of proided kind. If null or omitted, the filter is ignored.</param>
        /// <param name="dataTypeIds">a list of unique identifiers of data-types which should be returned by the service. file-references instances must belong to one of the selected 'data-types' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<FileReference>> MainSystemsFileReferencesGetAsync(System.Guid id, int take, string? searchText = null, FileLocation? location = null, System.Collections.Generic.IEnumerable<System.Guid>? dataTypeIds = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a individual file-reference by its unique identifier.</summary>
        /// <param name="id">The unique identifier of the main-system whose file-reference collection is requested.</param>
        /// <returns>A file-reference with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> MainSystemsFileReferencesGetAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs an audit trail search acording to the provided filters and returns a list of audits. Entities are sorted acording to the 'createdDate' in ascending order. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the main-system whose audit trail is requested.</param>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="auditorIds">a list of unique identifiers of addresses which should be returned by the service. Audit trails for changes that are assigned to a user in this list are returned. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="createdDateFrom">selects all audit trails which are created on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="createdDateTo">selects all audit trails which are created on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> MainSystemsAuditTrailsAsync(System.Guid id, int take, System.Collections.Generic.IEnumerable<System.Guid>? auditorIds = null, System.DateTime? createdDateFrom = null, System.DateTime? createdDateTo = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a main-system search acording to the provided filters and returns a sorted list of unique values as they are known to the service for the requested fields. If the total number of entities matching the provided query filters exceeds 'MaxResultSize' an exception occurs, since the service can not sort thru all entities for getting a list of distinct values. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="ids">a list of unique identifiers of entities which should be returned by the service. When the list is empty, identify filtering is ignored and all entities are considered for a match.</param>
        /// <param name="excludeIds">a list of unique identifiers of entities which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> MainSystemsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid>? ids = null, System.Collections.Generic.IEnumerable<System.Guid>? excludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a file-reference search acording to the provided filters and returns a sorted list of unique values as they are known to the service for the requested fields. If the total number of entities matching the provided query filters exceeds 'MaxResultSize' an exception occurs, since the service can not sort thru all entities for getting a list of distinct values. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the main-system whose file-reference collection is requested.</param>
        /// <param name="fileReferenceIds">a list of unique identifiers of file-references which should be returned by the service. When the list is empty, identify filtering is ignored and all file-references are considered for a match.</param>
        /// <param name="fileReferenceExcludeIds">a list of unique identifiers of file-references which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> MainSystemsFileReferencesUniqueValuesAsync(System.Guid id, System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid>? fileReferenceIds = null, System.Collections.Generic.IEnumerable<System.Guid>? fileReferenceExcludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a plant search acording to the provided filters and returns a sorted list of plants as they are known to the service. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="ids">a list of unique identifiers of entities which should be returned by the service. When the list is empty, identify filtering is ignored and all entities are considered for a match.</param>
        /// <param name="excludeIds">a list of unique identifiers of entities which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <param name="searchText">a string which will be matched against certain properties of the plant for being considered a match. If null, its ignored.</param>
        /// <param name="objectOwnerIds">a list of unique identifiers of addresses which should be returned by the service. Plant instances must belong to one of the selected 'object-owners' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="operatorIds">a list of unique identifiers of addresses which should be returned by the service. Plant instances must belong to one of the selected 'operators' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="ownerIds">a list of unique identifiers of addresses which should be returned by the service. Plant instances must belong to one of the selected 'owners' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="types">a list of strings acting as filter against the plant types. Plant instances must belong to one of the selected 'types' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="countries">a list of strings acting as filter against the address.country property. Plant instances must match a country value in order to be in the result. If the list is null or empty, all records are considered valid wrt to this filter.</param>
        /// <param name="regions">a list of strings acting as filter against the address.region property. Plant instances must match a region value in order to be in the result. If the list is null or empty, all records are considered valid wrt to this filter.</param>
        /// <param name="operationalSinceFrom">selects all plant instances which are operational on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="operationalSinceTo">selects all plant instances which are operational on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="properties">a list of comma separated property definition names. If set, entities returned by the service will contain only the listed properties which must be known to the underlying hardware.</param>
        /// <param name="order">a list of comma separated field names acording to which entities are sorted. For each field prefixed with '-', sorting is in descending order, otherwise in ascending order, if no order parameter is provided, entities are sorted acording to their create date.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Plant>> PlantsGetAsync(int take, System.Collections.Generic.IEnumerable<System.Guid>? ids = null, System.Collections.Generic.IEnumerable<System.Guid>? excludeIds = null, string? searchText = null, System.Collections.Generic.IEnumerable<System.Guid>? objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid>? operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid>? ownerIds = null, System.Collections.Generic.IEnumerable<PlantType>? types = null, System.Collections.Generic.IEnumerable<string>? countries = null, System.Collections.Generic.IEnumerable<string>? regions = null, System.DateTime? operationalSinceFrom = null, System.DateTime? operationalSinceTo = null, string? properties = null, string? order = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a individual plant by its unique identifier.</summary>
        /// <returns>A plant with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Plant> PlantsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Get the designation path of the plant with the provided identifier as its in the definition in the plant. The method returns the plant's name if the selected plant is not assigned to a plant.</summary>
        /// <returns>The designation path of the plant with the provided identifier.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> PlantsDesignationAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a file-reference search acording to the provided filters and returns a sorted list of file-reference as they are known to the service. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the plants whose file-reference collection is requested.</param>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="searchText">a string which will be matched against certain properties of the file-reference for being considered a match. If null, its ignored.</param>
        /// <param name="location">selects all file-references whose asset is pointing to a location of proided kind. If null or omitted, the filter is ignored.</param>
        /// <param name="dataTypeIds">a list of unique identifiers of data-types which should be returned by the service. file-references instances must belong to one of the selected 'data-types' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<FileReference>> PlantsFileReferencesGetAsync(System.Guid id, int take, string? searchText = null, FileLocation? location = null, System.Collections.Generic.IEnumerable<System.Guid>? dataTypeIds = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a individual file-reference by its unique identifier.</summary>
        /// <param name="id">The unique identifier of the plant whose file-reference collection is requested.</param>
        /// <returns>A file-reference with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> PlantsFileReferencesGetAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs an audit trail search acording to the provided filters and returns a list of audits. Entities are sorted acording to the 'createdDate' in ascending order. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the plant whose audit trail is requested.</param>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="auditorIds">a list of unique identifiers of addresses which should be returned by the service. Audit trails for changes that are assigned to a user in this list are returned. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="createdDateFrom">selects all audit trails which are created on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="createdDateTo">selects all audit trails which are created on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> PlantsAuditTrailsAsync(System.Guid id, int take, System.Collections.Generic.IEnumerable<System.Guid>? auditorIds = null, System.DateTime? createdDateFrom = null, System.DateTime? createdDateTo = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a plant search acording to the provided filters and returns a sorted list of unique values as they are known to the service for the requested fields. If the total number of entities matching the provided query filters exceeds 'MaxResultSize' an exception occurs, since the service can not sort thru all entities for getting a list of distinct values. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="ids">a list of unique identifiers of entities which should be returned by the service. When the list is empty, identify filtering is ignored and all entities are considered for a match.</param>
        /// <param name="excludeIds">a list of unique identifiers of entities which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> PlantsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid>? ids = null, System.Collections.Generic.IEnumerable<System.Guid>? excludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a file-reference search acording to the provided filters and returns a sorted list of unique values as they are known to the service for the requested fields. If the total number of entities matching the provided query filters exceeds 'MaxResultSize' an exception occurs, since the service can not sort thru all entities for getting a list of distinct values. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the plant whose file-reference collection is requested.</param>
        /// <param name="fileReferenceIds">a list of unique identifiers of file-references which should be returned by the service. When the list is empty, identify filtering is ignored and all file-references are considered for a match.</param>
        /// <param name="fileReferenceExcludeIds">a list of unique identifiers of file-references which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> PlantsFileReferencesUniqueValuesAsync(System.Guid id, System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid>? fileReferenceIds = null, System.Collections.Generic.IEnumerable<System.Guid>? fileReferenceExcludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a organization search acording to the provided filters and returns a sorted list of organizations as they are known to the service. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="ids">a list of unique identifiers of entities which should be returned by the service. When the list is empty, identify filtering is ignored and all entities are considered for a match.</param>
        /// <param name="excludeIds">a list of unique identifiers of entities which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <param name="searchText">a string which will be matched against certain properties of the organization for being considered a match. If null, its ignored.</param>
        /// <param name="objectOwnerIds">a list of unique identifiers of addresses which should be returned by the service. Organization instances must belong to one of the selected 'object-owners' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="types">a list of strings acting as filter against the organization type. Organization instances must belong to one of the selected 'types' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="countries">a list of strings acting as filter against the address.country property. Organization instances must match a country value in order to be in the result. If the list is null or empty, all records are considered valid wrt to this filter.</param>
        /// <param name="regions">a list of strings acting as filter against the address.region property. Organization instances must match a region value in order to be in the result. If the list is null or empty, all records are considered valid wrt to this filter.</param>
        /// <param name="properties">a list of comma separated property definition names. If set, entities returned by the service will contain only the listed properties which must be known to the underlying hardware.</param>
        /// <param name="order">a list of comma separated field names acording to which entities are sorted. For each field prefixed with '-', sorting is in descending order, otherwise in ascending order, if no order parameter is provided, entities are sorted acording to their create date.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Organization>> OrganizationsGetAsync(int take, System.Collections.Generic.IEnumerable<System.Guid>? ids = null, System.Collections.Generic.IEnumerable<System.Guid>? excludeIds = null, string? searchText = null, System.Collections.Generic.IEnumerable<System.Guid>? objectOwnerIds = null, System.Collections.Generic.IEnumerable<OrganizationType>? types = null, System.Collections.Generic.IEnumerable<string>? countries = null, System.Collections.Generic.IEnumerable<string>? regions = null, string? properties = null, string? order = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a individual organization by its unique identifier.</summary>
        /// <returns>An organization with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Organization> OrganizationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a file-reference search acording to the provided filters and returns a sorted list of file-reference as they are known to the service. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the organization whose file-reference collection is requested.</param>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="searchText">a string which will be matched against certain properties of the file-reference for being considered a match. If null, its ignored.</param>
        /// <param name="location">selects all file-references whose asset is pointing to a location of proided kind. If null or omitted, the filter is ignored.</param>
        /// <param name="dataTypeIds">a list of unique identifiers of data-types which should be returned by the service. file-references instances must belong to one of the selected 'data-types' in order to be in the result. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<FileReference>> OrganizationsFileReferencesGetAsync(System.Guid id, int take, string? searchText = null, FileLocation? location = null, System.Collections.Generic.IEnumerable<System.Guid>? dataTypeIds = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a individual file-reference by its unique identifier.</summary>
        /// <param name="id">The unique identifier of the organization whose file-reference collection is requested.</param>
        /// <returns>A file-reference with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> OrganizationsFileReferencesGetAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs an audit trail search acording to the provided filters and returns a list of audits. Entities are sorted acording to the 'createdDate' in ascending order. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the organization whose audit trail is requested.</param>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="auditorIds">a list of unique identifiers of addresses which should be returned by the service. Audit trails for changes that are assigned to a user in this list are returned. If the list is null or empty, all records are considered valid wrt this filter.</param>
        /// <param name="createdDateFrom">selects all audit trails which are created on or after the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="createdDateTo">selects all audit trails which are created on or before the provided date. If null or omitted, the filter is ignored.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> OrganizationsAuditTrailsAsync(System.Guid id, int take, System.Collections.Generic.IEnumerable<System.Guid>? auditorIds = null, System.DateTime? createdDateFrom = null, System.DateTime? createdDateTo = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a organization search acording to the provided filters and returns a sorted list of unique values as they are known to the service for the requested fields. If the total number of entities matching the provided query filters exceeds 'MaxResultSize' an exception occurs, since the service can not sort thru all entities for getting a list of distinct values. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="ids">a list of unique identifiers of entities which should be returned by the service. When the list is empty, identify filtering is ignored and all entities are considered for a match.</param>
        /// <param name="excludeIds">a list of unique identifiers of entities which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> OrganizationsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid>? ids = null, System.Collections.Generic.IEnumerable<System.Guid>? excludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a file-reference search acording to the provided filters and returns a sorted list of unique values as they are known to the service for the requested fields. If the total number of entities matching the provided query filters exceeds 'MaxResultSize' an exception occurs, since the service can not sort thru all entities for getting a list of distinct values. Entities are sorted acording to the 'order' parameter in ascending order with 'createdDate' used as secondary order if no order parameter is provided. In order to retrieve more entries, the same request should be sent repeated with the 'skip' parameter initially set to 0 and incremented by the 'take' parameter on each step.</summary>
        /// <param name="id">The unique identifier of the organization whose file-reference collection is requested.</param>
        /// <param name="fileReferenceIds">a list of unique identifiers of file-references which should be returned by the service. When the list is empty, identify filtering is ignored and all file-references are considered for a match.</param>
        /// <param name="fileReferenceExcludeIds">a list of unique identifiers of file-references which should be skipped from the results. When the list is empty, the filter is ignored.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> OrganizationsFileReferencesUniqueValuesAsync(System.Guid id, System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid>? fileReferenceIds = null, System.Collections.Generic.IEnumerable<System.Guid>? fileReferenceExcludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Performs a property definition search acording to the provided filters and returns a list of property definitions as they are known to the service.</summary>
        /// <param name="take">the maximum number of entities to be return by the server.</param>
        /// <param name="skip">the number of entities to skip before returning a response.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PropertyDefinition>> PropertyDefinitionsGetAsync(int take, System.Guid? categoryId = null, string? name = null, string? applicationRule = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets a individual property definition by its unique identifier.</summary>
        /// <returns>A property definition with the provided identifier was returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>Gets the instruction image for a property by the property definition unique identifier.</summary>
        /// <returns>The image of the instruction for works that must be done is returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImageGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    }
}
