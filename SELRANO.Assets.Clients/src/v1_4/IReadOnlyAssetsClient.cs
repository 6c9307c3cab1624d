namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    /// <summary>Defines the read-only endpoints catalog of the Asset Module</summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IReadOnlyAssetsClient
    {
        /// <summary>Returns a list of categories</summary>
        /// <param name="name">Name of requested category</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Category>> CategoriesGetAsync(string name = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a specific category by id</summary>
        /// <param name="id">The requested ID</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<Category> CategoriesGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Retrieve a list of classifications.</summary>
        /// <param name="name">Name filter. Returns classifications which name contains the search term.</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <param name="ids">Filters by entity ids. If ids are included, no others filters are applied. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="excludeIds">Filters by entity ids. If ids are included, only those entities are returned. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="formats">Format Filter. Returns classifications with included formats. Multiple values can be separated by comma.</param>
        /// <param name="order">Sorting order, Comma separated list of sorting commands. Sort command is string with default values [property name]:asc. Example: &quot;name:asc,creationTimestamp:desc&quot;. Which will sort first by name and then by creation timestamp.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetClassifications>> ClassificationsGetAsync(string name = null, int? skip = null, int? take = null, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Collections.Generic.IEnumerable<ClassificationFormat> formats = null, string order = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a specific classification by id</summary>
        /// <param name="id">The requested ID</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<Classification> ClassificationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a list of elements for classification with id</summary>
        /// <param name="classificationId">The requested ID</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ClassificationElement>> ClassificationsElementsGetAsync(System.Guid classificationId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns the element for classification for element id</summary>
        /// <param name="classificationId">The requested ID</param>
        /// <param name="elementId">The requested ID</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsGetAsync(System.Guid classificationId, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Retrieve a list of unique values for the specified property.</summary>
        /// <param name="fieldNames">The fields to select unique values for (e.g. &apos;state&apos; or &apos;mainTemplateId&apos;). To use this option pass a comma separated string. E.g. fieldNames=state,createdTimestamp</param>
        /// <param name="ids">Filters by ids of job templates. If ids are included, no others filters are applied. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="excludeIds">Filters by job template ids. If ids are included, only those job templates are considered. To use this filter, pass a comma separated list of ids.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> ClassificationsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a list of equipment</summary>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <param name="name">Name filter. Returns Equipment which name contains the search term.</param>
        /// <param name="isInvalid">Returns Equipment which is deemed invalid if true. Returns Equipment which is deemed valid if false. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="serialNumber">Serial number filter. Returns Equipment which serial number contains the search term.</param>
        /// <param name="type">Type filter. The type will be searched for in the backend after a &apos;https://developer.mozilla.org/en-US/docs/Web/JavaScript/Reference/Global_Objects/RegExp&apos; repeller/error-invalid-regexp RegExp definition. See link for Regex documentation.</param>
        /// <param name="series">Series filter. Returns Equipment which series contains the search term.</param>
        /// <param name="itemNumber">Item number filter. Returns Equipment which name contains the search term.</param>
        /// <param name="mainSystemId">Main system ID filter. Returns Equipment with connections to a specific main system.</param>
        /// <param name="designObjectId">Design object ID filter. Returns Equipment with connections to a specific design object.</param>
        /// <param name="mainSystemIds">IDs of main systems connected to the equipment. Attributes of the equipment will be included. Multiple ids can be used by separating them with a comma.</param>
        /// <param name="plantId">Plant ID filter. Returns Equipment which is associated with a specific plant.</param>
        /// <param name="plantIds">Plant IDs filter. Returns Equipment which is associated with one of the specific plants.</param>
        /// <param name="ids">Filters by entity ids. If ids are included, no others filters are applied. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="excludeIds">Filters by entity ids and excludes the ones provided. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="objectOwnerIds">Filters by entity object owner ids. Returns entities with objectOwners that match given ids.</param>
        /// <param name="manufacturerIds">Filters by entity manufacturer ids.</param>
        /// <param name="operatorIds">Filters by entity operator ids.</param>
        /// <param name="ownerIds">Filters by entity owner ids.</param>
        /// <param name="dateOfManufactureFrom">Filters by entity dateOfManufacture. Returns entities with dateOfManufacture greater than or equal to given timestamp (inclusive).</param>
        /// <param name="dateOfManufactureTo">Filters by entity dateOfManufacture. Returns entities with dateOfManufacture less than or equal to given timestamp (inclusive).</param>
        /// <param name="dateOfInstallationFrom">Filters by entity dateOfInstallation. Returns entities with dateOfInstallation greater than or equal to given timestamp (inclusive).</param>
        /// <param name="dateOfInstallationTo">Filters by entity dateOfInstallation. Returns entities with dateOfInstallation less than or equal to given timestamp (inclusive).</param>
        /// <param name="startOfWarrantyFrom">Filters by entity startOfWarranty. Returns entities with startOfWarranty greater than or equal to given timestamp (inclusive).</param>
        /// <param name="startOfWarrantyTo">Filters by entity startOfWarranty. Returns entities with startOfWarranty less than or equal to given timestamp (inclusive).</param>
        /// <param name="endOfWarrantyFrom">Filters by entity endOfWarranty. Returns entities with endOfWarranty greater than or equal to given timestamp (inclusive).</param>
        /// <param name="endOfWarrantyTo">Filters by entity endOfWarranty. Returns entities with endOfWarranty less than or equal to given timestamp (inclusive).</param>
        /// <param name="properties">Additional fields to include as comma separated list. If not using this option, then the following fields are not included in the result: customAttributes, designObject.customAttributes, designObject.customAttributes, designObject.mainSystem.customAttributes. Field double nesting is possible with * in the middle e.g. &apos;designObject.customAttributes,designObject.mainSystem*.customAttributes&apos; which includes customAttributes for mainSystem of designobject.</param>
        /// <param name="order">Sorting order, Comma separated list of sorting commands. Sort command is string with default values [property name]:asc. Example: &quot;name:asc,creationTimestamp:desc&quot;. Which will sort first by name and then by creation timestamp.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Equipment>> EquipmentGetAsync(int? skip = null, int? take = null, string name = null, bool? isInvalid = null, string serialNumber = null, string type = null, string series = null, string itemNumber = null, System.Guid? mainSystemId = null, System.Guid? designObjectId = null, string mainSystemIds = null, System.Guid? plantId = null, System.Collections.Generic.IEnumerable<System.Guid> plantIds = null, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid> manufacturerIds = null, System.Collections.Generic.IEnumerable<System.Guid> operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid> ownerIds = null, System.DateTime? dateOfManufactureFrom = null, System.DateTime? dateOfManufactureTo = null, System.DateTime? dateOfInstallationFrom = null, System.DateTime? dateOfInstallationTo = null, System.DateTime? startOfWarrantyFrom = null, System.DateTime? startOfWarrantyTo = null, System.DateTime? endOfWarrantyFrom = null, System.DateTime? endOfWarrantyTo = null, string properties = null, string order = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a single equipment</summary>
        /// <param name="id">The requested ID</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<Equipment> EquipmentGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get related audit trails</summary>
        /// <param name="id">The requested ID</param>
        /// <param name="auditorId">Filter by auditor id.</param>
        /// <param name="timestampFrom">Filter trails in or after given time. Use ISO-8601 timestamp formatting.</param>
        /// <param name="timestampTo">Filter trails before or in given time. Use ISO-8601 timestamp formatting.</param>
        /// <param name="take">Sets the number of entries to be returned</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> EquipmentAuditTrailsAsync(System.Guid id, System.Guid? auditorId = null, System.DateTime? timestampFrom = null, System.DateTime? timestampTo = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a list of equipment file references</summary>
        /// <param name="id">The requested ID</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <param name="name">Name filter. Returns FileDefinitions which name contains the search term.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetFileDefinition>> EquipmentFileReferencesGetAsync(System.Guid id, int? skip = null, int? take = null, string name = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Validates whether a list of given equipment ids are valid or not and returns validation result as part of response.</summary>
        /// <param name="ids">IDs of wtgs to be validated. Validated entities are included in to the response. If Ids are not included no Equipment are validated. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<SELRANO.SDK.Clients.ProblemDetails> EquipmentValidationAsync(System.Collections.Generic.IEnumerable<System.Guid> ids = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Retrieve a list of unique values for the specified property.</summary>
        /// <param name="fieldNames">The fields to select unique values for (e.g. &apos;state&apos; or &apos;mainTemplateId&apos;). To use this option pass a comma separated string. E.g. fieldNames=state,createdTimestamp</param>
        /// <param name="ids">Filters by ids of entities. If ids are included, no others filters are applied. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="excludeIds">Filters by entity ids. If ids are included, only those entities are returned. To use this filter, pass a comma separated list of ids.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> EquipmentUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a list of main systems</summary>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <param name="name">Name filter. Returns MainSystems which name contains the search term.</param>
        /// <param name="plantId">Plant ID filter. Returns MainSystems which belong to a specific plant.</param>
        /// <param name="ids">Filters by entity ids. If ids are included, no others filters are applied. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="plantIds">Filters by entity plant ids. Returns entities with plantId that matches one of the given ids. Can be used with operator filter</param>
        /// <param name="excludeIds">Filters by entity ids. If ids are included, only those entities are returned. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="objectOwnerIds">Filters by entity object owner ids. Returns entities with objectOwners that match given ids.</param>
        /// <param name="manufacturerIds">Filters by entity manufacturer ids.</param>
        /// <param name="operatorIds">Filters by entity operator ids.</param>
        /// <param name="ownerIds">Filters by entity owner ids.</param>
        /// <param name="designIds">Filters by entity design ids.</param>
        /// <param name="countries">Filters by entity country name. Returns entities with countrie ids that match given values. In case of customAttribute, also value needs to be given (returns entities with customAttributes.key that match given values).</param>
        /// <param name="regions">Filters by entity region. Returns entities with region ids that match given values.</param>
        /// <param name="operationalSinceFrom">Returns entities with operational date greater than or equal to given timestamp (inclusive).</param>
        /// <param name="operationalSinceTo">Returns entities with operational date less than or equal to given timestamp (inclusive).</param>
        /// <param name="dateOfManufactureFrom">Filters by entity dateOfManufacture. Returns entities with dateOfManufacture greater than or equal to given timestamp (inclusive).</param>
        /// <param name="dateOfManufactureTo">Filters by entity dateOfManufacture. Returns entities with dateOfManufacture less than or equal to given timestamp (inclusive).</param>
        /// <param name="startOfWarrantyFrom">Filters by entity startOfWarranty. Returns entities with startOfWarranty greater than or equal to given timestamp (inclusive).</param>
        /// <param name="startOfWarrantyTo">Filters by entity startOfWarranty. Returns entities with startOfWarranty less than or equal to given timestamp (inclusive).</param>
        /// <param name="endOfWarrantyFrom">Filters by entity endOfWarranty. Returns entities with endOfWarranty greater than or equal to given timestamp (inclusive).</param>
        /// <param name="endOfWarrantyTo">Filters by entity endOfWarranty. Returns entities with endOfWarranty less than or equal to given timestamp (inclusive).</param>
        /// <param name="properties">Additional fields to include as comma separated list. If not using this option, then the following fields are not included in the result: customAttributes, type.customAttributes</param>
        /// <param name="order">Sorting order, Comma separated list of sorting commands. Sort command is string with default values [property name]:asc. Example: &quot;name:asc,creationTimestamp:desc&quot;. Which will sort first by name and then by creation timestamp.</param>
        /// <param name="series">Series filter. Returns entities with at least one equipment attribute that has series from the list.</param>
        /// <param name="serialNumbers">Serial numbers filter. Returns entities with at least one equipment attribute that has serial numbers from the list.</param>
        /// <param name="types">Type filter. Returns entities with at least one equipment attribute that has types from the list.</param>
        /// <param name="minLatitude">Filters by entity latitude. Returns entities with latitude greater than or equal to given value (inclusive).</param>
        /// <param name="maxLatitude">Filters by entity latitude. Returns entities with latitude less than or equal to given value (inclusive).</param>
        /// <param name="minLongitude">Filters by entity longitude. Returns entities with longitude greater than or equal to given value (inclusive).</param>
        /// <param name="maxLongitude">Filters by entity longitude. Returns entities with longitude less than or equal to given value (inclusive).</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MainSystem>> MainSystemsGetAsync(int? skip = null, int? take = null, string name = null, System.Guid? plantId = null, string ids = null, string plantIds = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid> manufacturerIds = null, System.Collections.Generic.IEnumerable<System.Guid> operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid> ownerIds = null, System.Collections.Generic.IEnumerable<System.Guid> designIds = null, System.Collections.Generic.IEnumerable<string> countries = null, System.Collections.Generic.IEnumerable<string> regions = null, System.DateTime? operationalSinceFrom = null, System.DateTime? operationalSinceTo = null, System.DateTime? dateOfManufactureFrom = null, System.DateTime? dateOfManufactureTo = null, System.DateTime? startOfWarrantyFrom = null, System.DateTime? startOfWarrantyTo = null, System.DateTime? endOfWarrantyFrom = null, System.DateTime? endOfWarrantyTo = null, string properties = null, string order = null, System.Collections.Generic.IEnumerable<string> series = null, System.Collections.Generic.IEnumerable<string> serialNumbers = null, System.Collections.Generic.IEnumerable<string> types = null, double? minLatitude = null, double? maxLatitude = null, double? minLongitude = null, double? maxLongitude = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a single main system</summary>
        /// <param name="id">The requested ID.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<MainSystem> MainSystemsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a list of design objects for main systems</summary>
        /// <param name="id">The requested ID. The main system.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DesignObject>> MainSystemsDesignObjectsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Retrieve a list of design objects for multiple main systems</summary>
        /// <param name="mainSystemIds">The requested ids of the main systems</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MainSystemDesignObjects>> MainSystemsDesignObjectsGetAsync(System.Collections.Generic.IEnumerable<System.Guid> mainSystemIds, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns the designation of a single main system</summary>
        /// <param name="id">The requested ID.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<string> MainSystemsDesignationAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a list of main system file references</summary>
        /// <param name="id">The requested ID</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <param name="name">Name filter. Returns FileDefinitions which name contains the search term.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetFileDefinition>> MainSystemsFileReferencesGetAsync(System.Guid id, int? skip = null, int? take = null, string name = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get related audit trails</summary>
        /// <param name="id">The requested ID</param>
        /// <param name="auditorId">Filter by auditor id.</param>
        /// <param name="timestampFrom">Filter trails in or after given time. Use ISO-8601 timestamp formatting.</param>
        /// <param name="timestampTo">Filter trails before or in given time. Use ISO-8601 timestamp formatting.</param>
        /// <param name="take">Sets the number of entries to be returned</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> MainSystemsAuditTrailsAsync(System.Guid id, System.Guid? auditorId = null, System.DateTime? timestampFrom = null, System.DateTime? timestampTo = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Retrieve a list of unique values for the specified property.</summary>
        /// <param name="fieldNames">The fields to select unique values for (e.g. &apos;state&apos; or &apos;mainTemplateId&apos;). To use this option pass a comma separated string. E.g. fieldNames=state,createdTimestamp</param>
        /// <param name="ids">Filters by ids of entities. If ids are included, no others filters are applied. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="excludeIds">Filters by entity ids. If ids are included, only those entities are returned. To use this filter, pass a comma separated list of ids.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> MainSystemsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a list of organizations</summary>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <param name="name">Name filter. Returns Organizations which name contains the search term.</param>
        /// <param name="type">Returns organization based on their type. Multiples can be passed using delimiter string, e.g, Supplier,Engineering,OEM,Other.</param>
        /// <param name="ids">Filters by entity ids. If ids are included, no others filters are applied. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="excludeIds">Filters by entity ids. If ids are included, only those entities are returned. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="objectOwnerIds">Filters by entity object owner ids. Returns entities with objectOwners that match given ids.</param>
        /// <param name="countries">Filters by entity country name. Returns entities with country ids that match given values.</param>
        /// <param name="regions">Filters by entity region. Returns entities with region ids that match given values.</param>
        /// <param name="types">Filters by entity OrganisationType. Get&apos;s entities with OrganisationType that match given values. Supported values are &apos;OEM&apos;, &apos;Supplier&apos;, &apos;Engineering&apos;, &apos;Other&apos; </param>
        /// <param name="properties">Additional fields to include as comma separated list.</param>
        /// <param name="order">Sorting order, Comma separated list of sorting commands. Sort command is string with default values [property name]:asc. Example: &quot;name:asc,creationTimestamp:desc&quot;. Which will sort first by name and then by creation timestamp.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Organization>> OrganizationsGetAsync(int? skip = null, int? take = null, string name = null, System.Collections.Generic.IEnumerable<OrganisationType> type = null, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<string> countries = null, System.Collections.Generic.IEnumerable<string> regions = null, System.Collections.Generic.IEnumerable<OrganisationType> types = null, string properties = null, string order = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a single organization</summary>
        /// <param name="id">The requested ID</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<Organization> OrganizationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a list of organization file references</summary>
        /// <param name="id">The requested ID</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <param name="name">Name filter. Returns FileDefinitions which name contains the search term.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetFileDefinition>> OrganizationsFileReferencesGetAsync(System.Guid id, int? skip = null, int? take = null, string name = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get related audit trails</summary>
        /// <param name="id">The requested ID</param>
        /// <param name="auditorId">Filter by auditor id.</param>
        /// <param name="timestampFrom">Filter trails in or after given time. Use ISO-8601 timestamp formatting.</param>
        /// <param name="timestampTo">Filter trails before or in given time. Use ISO-8601 timestamp formatting.</param>
        /// <param name="take">Sets the number of entries to be returned</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> OrganizationsAuditTrailsAsync(System.Guid id, System.Guid? auditorId = null, System.DateTime? timestampFrom = null, System.DateTime? timestampTo = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Retrieve a list of unique values for the specified property.</summary>
        /// <param name="fieldNames">The fields to select unique values for (e.g. &apos;state&apos; or &apos;mainTemplateId&apos;). To use this option pass a comma separated string. E.g. fieldNames=state,createdTimestamp</param>
        /// <param name="ids">Filters by ids of entities. If ids are included, no others filters are applied. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="excludeIds">Filters by entity ids. If ids are included, only those entities are returned. To use this filter, pass a comma separated list of ids.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> OrganizationsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a list of plants</summary>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <param name="name">Name filter. Returns Plants which name contains the search term.</param>
        /// <param name="country">Country filter. Returns Plants which country contains the search term.</param>
        /// <param name="region">Region filter. Returns Plants which region contains the search term.</param>
        /// <param name="organizationId">Organization Id filter. Returns Plants which belong to an organization.</param>
        /// <param name="ids">Filters by entity ids. If ids are included, no others filters are applied. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="excludeIds">Filters by entity ids and excludes the ones provided. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="objectOwnerIds">Filters by entity object owner ids. Returns entities with objectOwners that match given ids.</param>
        /// <param name="operatorIds">Filters by entity operator ids. Returns entities with operators that match given ids.</param>
        /// <param name="ownerIds">Filters by entity owner ids. Returns entities with owners that match given ids.</param>
        /// <param name="operationalSinceFrom">Filters by entity operationalSince. Returns entities with operationalSince greater than or equal to given timestamp (inclusive).</param>
        /// <param name="operationalSinceTo">Filters by entity operationalSince. Returns entities with operationalSince less than or equal to given timestamp (inclusive).</param>
        /// <param name="types">Filters by entity PlantType. Get&apos;s entities with PlantType that match given values. Supported values are &apos;Logistics&apos;, &apos;MaintenanceStation&apos;, &apos;GridSystem&apos;, &apos;CentralCommunicationAndControl&apos;, &apos;Transformation&apos;, &apos;EnergyStorageFacilities&apos;, &apos;WindOffShore&apos;, &apos;WindOnShore&apos;</param>
        /// <param name="countries">Filters by entity country name. Returns entities with country ids that match given values in customAttribute. Returns entities with countrie ids that match given values in customAttribute with an backlogItemId and a given date.</param>
        /// <param name="regions">Filters by entity region. Returns entities with customAttributes key region</param>
        /// <param name="properties">Additional fields to include as comma separated list.</param>
        /// <param name="order">Sorting order, Comma separated list of sorting commands. Sort command is string with default values [property name]:asc. Example: &quot;name:asc,creationTimestamp:desc&quot;. Which will sort first by name and then by creation timestamp.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Plant>> PlantsGetAsync(int? skip = null, int? take = null, string name = null, string country = null, string region = null, System.Guid? organizationId = null, string ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid> operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid> ownerIds = null, System.Collections.Generic.IEnumerable<PlantType> types = null, System.Collections.Generic.IEnumerable<string> countries = null, System.Collections.Generic.IEnumerable<string> regions = null, System.DateTime? operationalSinceFrom = null, System.DateTime? operationalSinceTo = null, string properties = null, string order = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a single plant</summary>
        /// <param name="id">The requested ID</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<Plant> PlantsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns the designation of a plant with id</summary>
        /// <param name="id">The requested ID</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<string> PlantsDesignationAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a list of plant file references</summary>
        /// <param name="id">The requested ID</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <param name="name">Name filter. Returns FileDefinitions which name contains the search term.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetFileDefinition>> PlantsFileReferencesGetAsync(System.Guid id, int? skip = null, int? take = null, string name = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get related audit trails</summary>
        /// <param name="id">The requested ID</param>
        /// <param name="auditorId">Filter by auditor id.</param>
        /// <param name="timestampFrom">Filter trails in or after given time. Use ISO-8601 timestamp formatting.</param>
        /// <param name="timestampTo">Filter trails before or in given time. Use ISO-8601 timestamp formatting.</param>
        /// <param name="take">Sets the number of entries to be returned</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> PlantsAuditTrailsAsync(System.Guid id, System.Guid? auditorId = null, System.DateTime? timestampFrom = null, System.DateTime? timestampTo = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Retrieve a list of unique values for the specified property.</summary>
        /// <param name="fieldNames">The fields to select unique values for (e.g. &apos;state&apos; or &apos;mainTemplateId&apos;). To use this option pass a comma separated string. E.g. fieldNames=state,createdTimestamp</param>
        /// <param name="ids">Filters by ids of entities. If ids are included, no others filters are applied. To use this filter, pass a comma separated list of ids.</param>
        /// <param name="excludeIds">Filters by entity ids. If ids are included, only those entities are returned. To use this filter, pass a comma separated list of ids.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> PlantsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns a list of property definitions</summary>
        /// <param name="categoryId">CategoryID to return PropertyDefinitions for.</param>
        /// <param name="name">Name filter. Returns PropertyDefinition which name contains the search term.</param>
        /// <param name="skip">Sets the number of entries to be skipped</param>
        /// <param name="take">Sets the number of entries to be taken</param>
        /// <param name="applicationRule">Returns PropertyDefinition with context type that matches. Supported values are &apos;Requirement&apos;, &apos;ObjectCharacteristics&apos;,and &apos;General&apos;</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PropertyDefinition>> PropertyDefinitionsGetAsync(System.Guid? categoryId = null, string name = null, string applicationRule = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns the propertyDefinition for a PropertyDefinition</summary>
        /// <param name="id">Exports with id.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Returns the instruction image for a PropertyDefinition</summary>
        /// <param name="id">Exports with id.</param>
        /// <returns>OK</returns>
        /// <exception cref="BadRequestException">Bad Request</exception>
        /// <exception cref="ForbiddenException">Forbidden</exception>
        /// <exception cref="NotFoundException">Not Found, object with id not found</exception>
        System.Threading.Tasks.Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImageGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    }
}

namespace SELRANO.Assets.Clients.v1_4
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum MemberTypes
    {

        [System.Runtime.Serialization.EnumMember(Value = @"constructor")]
        Constructor = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"event")]
        Event = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"field")]
        Field = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"method")]
        Method = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"property")]
        Property = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"typeInfo")]
        TypeInfo = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"custom")]
        Custom = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"nestedType")]
        NestedType = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"all")]
        All = 8,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum MethodAttributes
    {

        [System.Runtime.Serialization.EnumMember(Value = @"reuseSlot")]
        ReuseSlot = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"private")]
        Private = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"famANDAssem")]
        FamANDAssem = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"assembly")]
        Assembly = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"family")]
        Family = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"famORAssem")]
        FamORAssem = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"public")]
        Public = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"memberAccessMask")]
        MemberAccessMask = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"unmanagedExport")]
        UnmanagedExport = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"static")]
        Static = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"final")]
        Final = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"virtual")]
        Virtual = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"hideBySig")]
        HideBySig = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"newSlot")]
        NewSlot = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"checkAccessOnOverride")]
        CheckAccessOnOverride = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"abstract")]
        Abstract = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"specialName")]
        SpecialName = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"rtSpecialName")]
        RtSpecialName = 17,

        [System.Runtime.Serialization.EnumMember(Value = @"pinvokeImpl")]
        PinvokeImpl = 18,

        [System.Runtime.Serialization.EnumMember(Value = @"hasSecurity")]
        HasSecurity = 19,

        [System.Runtime.Serialization.EnumMember(Value = @"requireSecObject")]
        RequireSecObject = 20,

        [System.Runtime.Serialization.EnumMember(Value = @"reservedMask")]
        ReservedMask = 21,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum MethodImplAttributes
    {

        [System.Runtime.Serialization.EnumMember(Value = @"il")]
        Il = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"native")]
        Native = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"optil")]
        Optil = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"runtime")]
        Runtime = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"unmanaged")]
        Unmanaged = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"noInlining")]
        NoInlining = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"forwardRef")]
        ForwardRef = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"synchronized")]
        Synchronized = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"noOptimization")]
        NoOptimization = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"preserveSig")]
        PreserveSig = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"aggressiveInlining")]
        AggressiveInlining = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"aggressiveOptimization")]
        AggressiveOptimization = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"internalCall")]
        InternalCall = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"maxMethodImplVal")]
        MaxMethodImplVal = 13,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ParameterAttributes
    {

        [System.Runtime.Serialization.EnumMember(Value = @"none")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"in")]
        In = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"out")]
        Out = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"lcid")]
        Lcid = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"retval")]
        Retval = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"optional")]
        Optional = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"hasDefault")]
        HasDefault = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"hasFieldMarshal")]
        HasFieldMarshal = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"reserved3")]
        Reserved3 = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"reserved4")]
        Reserved4 = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"reservedMask")]
        ReservedMask = 10,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PlantType
    {

        [System.Runtime.Serialization.EnumMember(Value = @"windOnShore")]
        WindOnShore = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"windOffShore")]
        WindOffShore = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"centralCommunicationAndControl")]
        CentralCommunicationAndControl = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"logistics")]
        Logistics = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"gridSystem")]
        GridSystem = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"maintenanceStation")]
        MaintenanceStation = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"energyStorageFacilities")]
        EnergyStorageFacilities = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"transformation")]
        Transformation = 7,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PropertyDefinitionFormat
    {

        [System.Runtime.Serialization.EnumMember(Value = @"text")]
        Text = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"integer")]
        Integer = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"decimal")]
        Decimal = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"date")]
        Date = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"boolean")]
        Boolean = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"classification")]
        Classification = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"entity")]
        Entity = 6,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum TypeAttributes
    {

        [System.Runtime.Serialization.EnumMember(Value = @"notPublic")]
        NotPublic = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"public")]
        Public = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"nestedPublic")]
        NestedPublic = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"nestedPrivate")]
        NestedPrivate = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"nestedFamily")]
        NestedFamily = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"nestedAssembly")]
        NestedAssembly = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"nestedFamANDAssem")]
        NestedFamANDAssem = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"nestedFamORAssem")]
        NestedFamORAssem = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"sequentialLayout")]
        SequentialLayout = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"explicitLayout")]
        ExplicitLayout = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"layoutMask")]
        LayoutMask = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"interface")]
        Interface = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"abstract")]
        Abstract = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"sealed")]
        Sealed = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"specialName")]
        SpecialName = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"rtSpecialName")]
        RtSpecialName = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"import")]
        Import = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"serializable")]
        Serializable = 17,

        [System.Runtime.Serialization.EnumMember(Value = @"windowsRuntime")]
        WindowsRuntime = 18,

        [System.Runtime.Serialization.EnumMember(Value = @"unicodeClass")]
        UnicodeClass = 19,

        [System.Runtime.Serialization.EnumMember(Value = @"autoClass")]
        AutoClass = 20,

        [System.Runtime.Serialization.EnumMember(Value = @"customFormatClass")]
        CustomFormatClass = 21,

        [System.Runtime.Serialization.EnumMember(Value = @"hasSecurity")]
        HasSecurity = 22,

        [System.Runtime.Serialization.EnumMember(Value = @"reservedMask")]
        ReservedMask = 23,

        [System.Runtime.Serialization.EnumMember(Value = @"beforeFieldInit")]
        BeforeFieldInit = 24,

        [System.Runtime.Serialization.EnumMember(Value = @"customFormatMask")]
        CustomFormatMask = 25,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum Unit
    {

        [System.Runtime.Serialization.EnumMember(Value = @"ampere")]
        Ampere = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"candela")]
        Candela = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"kelvin")]
        Kelvin = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"kilogram")]
        Kilogram = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"metre")]
        Metre = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"mole")]
        Mole = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"second")]
        Second = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"centimetre")]
        Centimetre = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"gram")]
        Gram = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"kilowatt")]
        Kilowatt = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"megawatt")]
        Megawatt = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"litre")]
        Litre = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"cubicMetre")]
        CubicMetre = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"coulomb")]
        Coulomb = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"radian")]
        Radian = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"newton")]
        Newton = 15,
    }
}
