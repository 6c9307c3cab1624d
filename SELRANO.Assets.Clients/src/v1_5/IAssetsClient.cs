namespace SELRANO.Assets.Clients.v1_5
{
    #pragma warning disable

    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum Color
    {
        [System.Runtime.Serialization.EnumMember(Value = @"#96d2e8")]
        _96d2e8 = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"#fded95")]
        _fded95 = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"#2fa5d1")]
        _2fa5d1 = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"#f19797")]
        _f19797 = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"#e33e30")]
        _e33e30 = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"#9454a0")]
        _9454a0 = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"#298d43")]
        _298d43 = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"#f7ac2c")]
        _f7ac2c = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"#93c6a0")]
        _93c6a0 = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"#0f3441")]
        _0f3441 = 9,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum FieldAttributes
    {
        [System.Runtime.Serialization.EnumMember(Value = @"privateScope")]
        PrivateScope = 0,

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

        [System.Runtime.Serialization.EnumMember(Value = @"fieldAccessMask")]
        FieldAccessMask = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"static")]
        Static = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"initOnly")]
        InitOnly = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"literal")]
        Literal = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"notSerialized")]
        NotSerialized = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"hasFieldRVA")]
        HasFieldRVA = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"specialName")]
        SpecialName = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"rtSpecialName")]
        RtSpecialName = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"hasFieldMarshal")]
        HasFieldMarshal = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"pinvokeImpl")]
        PinvokeImpl = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"hasDefault")]
        HasDefault = 17,

        [System.Runtime.Serialization.EnumMember(Value = @"reservedMask")]
        ReservedMask = 18,
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IAssetsClient
    {
        /// <summary>
        /// Gets categories.
        /// </summary>
        /// <param name="name">The category name.</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - a list of categories.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Category>> CategoriesGetAsync(int take, string name = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new category.
        /// </summary>
        /// <returns>Success - category created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesPostAsync(Category body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a category.
        /// </summary>
        /// <returns>Success - category updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesPutAsync(Category body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get category by its id.
        /// </summary>
        /// <param name="id">id of category.</param>
        /// <returns>Success - single category returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an existing category.
        /// </summary>
        /// <param name="id">Category id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task CategoriesDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets classifications.
        /// </summary>
        /// <param name="ids">Selection of classifications.</param>
        /// <param name="excludeIds">If GET classification -&gt; excludeIds = alternative of ids.
        /// If GET element -&gt; excludeIds = exclusion of elements. (Post == Get).</param>
        /// <param name="searchText">Perform a fuzzy search on properties.</param>
        /// <param name="formats">Classification format list.</param>
        /// <param name="order">Order by a specific field (index, name, count, created(date), changed(date)).</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - a list of classifications.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetClassifications>> ClassificationsGetAsync(int take, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, string searchText = null, System.Collections.Generic.IEnumerable<ClassificationFormat> formats = null, string order = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new classification.
        /// </summary>
        /// <returns>Success - classification created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Classification> ClassificationsPostAsync(Classification body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a classification.
        /// </summary>
        /// <returns>Success - classification updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Classification> ClassificationsPutAsync(Classification body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get classification by its id.
        /// </summary>
        /// <param name="id">id of classification.</param>
        /// <returns>Success - single classification returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Classification> ClassificationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an existing classification.
        /// </summary>
        /// <param name="id">Classification id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ClassificationsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets the classification elements.
        /// </summary>
        /// <param name="id">Id of classification.</param>
        /// <returns>Success - list of classification elements returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ClassificationElement>> ClassificationsElementsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new element under classification.
        /// </summary>
        /// <param name="id">Classification id.</param>
        /// <returns>Success - element created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsPostAsync(System.Guid id, ClassificationElement body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a classification element.
        /// </summary>
        /// <param name="id">Id of classification.</param>
        /// <returns>Success - classification element updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsPutAsync(System.Guid id, ClassificationElement body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Get specific element of classification.
        /// </summary>
        /// <param name="id">Id of classification.</param>
        /// <param name="elementId">Id of element in classification.</param>
        /// <returns>Success - single classification element returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsGetAsync(System.Guid id, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an existing classification element.
        /// </summary>
        /// <param name="id">Classification id.</param>
        /// <param name="elementId">Element id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ClassificationsElementsDeleteAsync(System.Guid id, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets the unique values of the specified fields.
        /// </summary>
        /// <param name="fieldNames">The field names.</param>
        /// <param name="ids">Selection of classifications.</param>
        /// <param name="excludeIds">If GET classification -&gt; excludeIds = alternative of ids.
        /// If GET element -&gt; excludeIds = exclusion of elements. (Post == Get).</param>
        /// <returns>Success - value list of unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> ClassificationsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets equipments.
        /// </summary>
        /// <param name="ids">Equipment specific selection, by equipment ids.</param>
        /// <param name="excludeIds">Equipment specific selection, by equipment ids.</param>
        /// <param name="searchText">Perform a fuzzy search on properties.</param>
        /// <param name="isInvalid">Specific for equipments. Includes/excludes invalid items ("None" or all objects that are not "Defined").</param>
        /// <param name="series">Specific for equipments. Search by series.</param>
        /// <param name="serialNumbers">Specific for equipments. Search by multiple serial numbers.</param>
        /// <param name="types">Specific for equipments. Search by type.</param>
        /// <param name="itemNumbers">Specific for equipments. Search by item numbers.</param>
        /// <param name="mainSystemIds">Specific for equipments. Return equipments of specified main systems.</param>
        /// <param name="designObjectIds">Specific for equipments. Return equipments of specified design objects.</param>
        /// <param name="plantIds">Specific for equipments. Return equipments of specified plants.</param>
        /// <param name="objectOwnerIds">Specific for equipments. Return equipments of specified object owner ids</param>
        /// <param name="manufacturerIds">Specific for equipments. Return equipments of specified manufacturer ids.</param>
        /// <param name="operatorIds">Specific for equipments. Return equipments of specified operator ids.</param>
        /// <param name="ownerIds">Specific for equipments. Search by OwnerIds.</param>
        /// <param name="dateOfManufactureFrom">Specific for equipments. The day of manufacturing as the date from</param>
        /// <param name="dateOfManufactureTo">Specific for equipments. The day of manufacturing as the date to</param>
        /// <param name="dateOfInstallationFrom">Specific for equipments. The day of installation as the date from</param>
        /// <param name="dateOfInstallationTo">Specific for equipments. The day of installation as the date to</param>
        /// <param name="startOfWarrantyFrom">Specific for equipments. The start of warranty as the date from.</param>
        /// <param name="startOfWarrantyTo">Specific for equipments. The start of warranty as the date to.</param>
        /// <param name="endOfWarrantyFrom">Specific for equipments. The end of warranty as the date from.</param>
        /// <param name="endOfWarrantyTo">Specific for equipments. The end of warranty as the date to.</param>
        /// <param name="properties">Equipment specific selection, by properties. The format is &quot;(FIELD_ID|COMPARISON|VALUE)&quot;., E.g. &quot;%28c832d970-bbba-432d-860a-6f256ef97775%7Cgt%7C1900-08-08%29,%28cee86815-a434-41accaef-ce23f68cb552%7Cin%7Cc0250607-e1d5-400c-897e-81c7d77fbcf9%7C288cd498-d14b-4c50-8fdf-97ad33a968e9%29,%28d3160bf6-5da2-423a-9eea-8e7e8b8ac23c%7Cgte%7C000,475%29&quot;.
        /// Comparison can be: eq (equal), ne (not equal), gt (greater than), gte (greater than or equal to),
        /// lt (less than), lte (less than or equal to), in (in) and nin (not in).
        /// For comparisons in and nin, multiple values will be interpreted as an OR query. If one of the values
        /// match the equipment will be included in/excluded from the result set.
        /// Comparison ne is interpreted as NOT (field = VALUE), not (field IS NOT NULL AND field &lt;&gt; VALUE). Same is true for nin.
        /// Within a single set of data, values are separated with a comma (,)
        /// with no space in between and data should be url encoded.
        /// The property fields are separated in a AND relationship, which means that equipments needs to match all property fields.
        /// In this method all PropertyFields should be sent. Equipment must contain the property fields that is compared againt.</param>
        /// <param name="order">Order by a specific field (index, name, created(date), changed(date)).</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - a list of equipments.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Equipment>> EquipmentGetAsync(int take, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, string searchText = null, bool? isInvalid = null, System.Collections.Generic.IEnumerable<string> series = null, System.Collections.Generic.IEnumerable<string> serialNumbers = null, System.Collections.Generic.IEnumerable<string> types = null, System.Collections.Generic.IEnumerable<string> itemNumbers = null, System.Collections.Generic.IEnumerable<System.Guid> mainSystemIds = null, System.Collections.Generic.IEnumerable<System.Guid> designObjectIds = null, System.Collections.Generic.IEnumerable<System.Guid> plantIds = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid> manufacturerIds = null, System.Collections.Generic.IEnumerable<System.Guid> operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid> ownerIds = null, System.DateTime? dateOfManufactureFrom = null, System.DateTime? dateOfManufactureTo = null, System.DateTime? dateOfInstallationFrom = null, System.DateTime? dateOfInstallationTo = null, System.DateTime? startOfWarrantyFrom = null, System.DateTime? startOfWarrantyTo = null, System.DateTime? endOfWarrantyFrom = null, System.DateTime? endOfWarrantyTo = null, string properties = null, string order = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new equipment on given plant.
        /// </summary>
        /// <returns>Success - equipment created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Equipment> EquipmentPostAsync(Equipment body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a equipment.
        /// </summary>
        /// <returns>Success - equipment updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Equipment> EquipmentPutAsync(Equipment body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets a specific equipment.
        /// </summary>
        /// <param name="id">Id of equipment.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Equipment> EquipmentGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an existing equipment.
        /// </summary>
        /// <param name="id">Equipment id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task EquipmentDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets audit trails for equipment.
        /// </summary>
        /// <param name="id">Equipment id.</param>
        /// <param name="auditorIds">Search audit by auditors.</param>
        /// <param name="createdDateFrom">The start date.</param>
        /// <param name="createdDateTo">The end date.</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - list of audit trails returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> EquipmentAuditTrailsAsync(System.Guid id, int take, System.Collections.Generic.IEnumerable<System.Guid> auditorIds = null, System.DateTime? createdDateFrom = null, System.DateTime? createdDateTo = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets file references of an equipment.
        /// </summary>
        /// <param name="id">Equipment id.</param>
        /// <param name="searchText">Perform a fuzzy search on properties.</param>
        /// <param name="location">File location.</param>
        /// <param name="dataTypeIds">File data type ids.</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - a list of file references.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<FileReference>> EquipmentFileReferencesGetAsync(System.Guid id, int take, string searchText = null, FileLocation? location = null, System.Collections.Generic.IEnumerable<System.Guid> dataTypeIds = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a file reference.
        /// </summary>
        /// <param name="id">Equipment id.</param>
        /// <returns>Success - file reference created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> EquipmentFileReferencesPostAsync(System.Guid id, CreateFileReference body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets a specific file reference.
        /// </summary>
        /// <param name="id">Equipment id.</param>
        /// <param name="fileReferenceId">File reference id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> EquipmentFileReferencesGetAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an existing file reference.
        /// </summary>
        /// <param name="id">Equipment id.</param>
        /// <param name="fileReferenceId">File reference id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task EquipmentFileReferencesDeleteAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets the unique values of the specified fields.
        /// </summary>
        /// <param name="fieldNames">The field names.</param>
        /// <param name="ids">Specific for equipments, by equipment ids.</param>
        /// <param name="excludeIds">Specific for equipments, by equipment ids.</param>
        /// <returns>Success - value list of unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> EquipmentUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a collection of entities that do not comply with the entities data model.
        /// </summary>
        /// <param name="ids">Equipment specific selection, by equipment ids.</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - validation error list.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.SDK.Clients.ProblemDetails> EquipmentValidationAsync(int take, System.Collections.Generic.IEnumerable<System.Guid> ids = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets the unique values of the specified fields.
        /// </summary>
        /// <param name="id">Equipment id.</param>
        /// <param name="fieldNames">The field names.</param>
        /// <param name="fileReferenceIds">Specific for file references, by file reference ids.</param>
        /// <param name="fileReferenceExcludeIds">Specific for file references, by file reference ids.</param>
        /// <returns>Success - value list of unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> EquipmentFileReferencesUniqueValuesAsync(System.Guid id, System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> fileReferenceIds = null, System.Collections.Generic.IEnumerable<System.Guid> fileReferenceExcludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets list of main systems.
        /// </summary>
        /// <param name="ids">Main system specific selection, by main system ids.</param>
        /// <param name="excludeIds">Main system specific selection, by main system ids.</param>
        /// <param name="searchText">Perform a fuzzy search on properties.</param>
        /// <param name="countries">Specific for main systems. Search by countries.</param>
        /// <param name="regions">Specific for main systems. Search by regions.</param>
        /// <param name="series">Specific for main systems. Search by series.</param>
        /// <param name="serialNumbers">Specific for main systems. Search by multiple serial numbers.</param>
        /// <param name="types">Specific for main systems. Search by type.</param>
        /// <param name="objectOwnerIds">Main system specific selection, by object owner ids.</param>
        /// <param name="manufacturerIds">Main system specific selection, by manufacturer ids.</param>
        /// <param name="operatorIds">Main system specific selection, by operator ids.</param>
        /// <param name="ownerIds">Main system specific selection, by owner ids.</param>
        /// <param name="plantIds">Main system specific selection, by plant ids.</param>
        /// <param name="designIds">Main system specific selection, by design ids.</param>
        /// <param name="operationalSinceFrom">The date from which the main system is operational.</param>
        /// <param name="operationalSinceTo">The date to which the main system is operational.</param>
        /// <param name="dateOfManufactureFrom">The day of manufacturing as the date from.</param>
        /// <param name="dateOfManufactureTo">The day of manufacturing as the date to.</param>
        /// <param name="startOfWarrantyFrom">The start of warranty as the date from.</param>
        /// <param name="startOfWarrantyTo">The start of warranty as the date to.</param>
        /// <param name="endOfWarrantyFrom">The end of warranty as the date from.</param>
        /// <param name="endOfWarrantyTo">The end of warranty as the date to.</param>
        /// <param name="minLatitude">Specific for main systems. Return main systems with the specified geographic coordinate. International Decimal Degrees.</param>
        /// <param name="maxLatitude">Specific for main systems. Return main systems with the specified geographic coordinate. International Decimal Degrees.</param>
        /// <param name="minLongitude">Specific for main systems. Return main systems with the specified geographic coordinate. International Decimal Degrees.</param>
        /// <param name="maxLongitude">Specific for main systems. Return main systems with the specified geographic coordinate. International Decimal Degrees.</param>
        /// <param name="properties">Specific for main systems. Parameter description: PropertyQueryOptions.cs. Instructions: PropertiesQueryService.cs.</param>
        /// <param name="order">Order by a specific field (index, name, created(date), changed(date)).</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - a list of main systems.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MainSystem>> MainSystemsGetAsync(int take, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, string searchText = null, System.Collections.Generic.IEnumerable<string> countries = null, System.Collections.Generic.IEnumerable<string> regions = null, System.Collections.Generic.IEnumerable<string> series = null, System.Collections.Generic.IEnumerable<string> serialNumbers = null, System.Collections.Generic.IEnumerable<string> types = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid> manufacturerIds = null, System.Collections.Generic.IEnumerable<System.Guid> operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid> ownerIds = null, System.Collections.Generic.IEnumerable<System.Guid> plantIds = null, System.Collections.Generic.IEnumerable<System.Guid> designIds = null, System.DateTime? operationalSinceFrom = null, System.DateTime? operationalSinceTo = null, System.DateTime? dateOfManufactureFrom = null, System.DateTime? dateOfManufactureTo = null, System.DateTime? startOfWarrantyFrom = null, System.DateTime? startOfWarrantyTo = null, System.DateTime? endOfWarrantyFrom = null, System.DateTime? endOfWarrantyTo = null, double? minLatitude = null, double? maxLatitude = null, double? minLongitude = null, double? maxLongitude = null, string properties = null, string order = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new main system.
        /// </summary>
        /// <returns>Success - main system created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MainSystem> MainSystemsPostAsync(MainSystem body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a main systems.
        /// </summary>
        /// <returns>Success - main system updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MainSystem> MainSystemsPutAsync(MainSystem body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets a single main system.
        /// </summary>
        /// <param name="id">Main system id of the main system to retrieve.</param>
        /// <returns>Success - main system returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MainSystem> MainSystemsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an existing main system.
        /// </summary>
        /// <param name="id">Main system id.</param>
        /// <returns>Success</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task MainSystemsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets design objects of main system.
        /// </summary>
        /// <param name="id">Main system id.</param>
        /// <returns>Success - design objects returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DesignObject>> MainSystemsDesignObjectsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets design objects of main systems.
        /// </summary>
        /// <param name="mainSystemIds">Main system ids.</param>
        /// <returns>Success - design objects returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MainSystemDesignObjects>> MainSystemsDesignObjectsGetAsync(System.Collections.Generic.IEnumerable<System.Guid> mainSystemIds, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets designation of Main System.
        /// </summary>
        /// <param name="id">Main System id.</param>
        /// <returns>Success - designation returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> MainSystemsDesignationAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets file references of a main system.
        /// </summary>
        /// <param name="id">Main system id.</param>
        /// <param name="searchText">Perform a fuzzy search on properties.</param>
        /// <param name="location">File location.</param>
        /// <param name="dataTypeIds">File data type ids.</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - a list of file references.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<FileReference>> MainSystemsFileReferencesGetAsync(System.Guid id, int take, string searchText = null, FileLocation? location = null, System.Collections.Generic.IEnumerable<System.Guid> dataTypeIds = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a file reference.
        /// </summary>
        /// <param name="id">Main system id.</param>
        /// <returns>Success - file reference created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> MainSystemsFileReferencesPostAsync(System.Guid id, CreateFileReference body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets a specific file reference.
        /// </summary>
        /// <param name="id">Main system id.</param>
        /// <param name="fileReferenceId">File reference id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> MainSystemsFileReferencesGetAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an existing file reference.
        /// </summary>
        /// <param name="id">Main system id.</param>
        /// <param name="fileReferenceId">File reference id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task MainSystemsFileReferencesDeleteAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets audit trails for main system.
        /// </summary>
        /// <param name="id">Main system id.</param>
        /// <param name="auditorIds">Search audit by auditors.</param>
        /// <param name="createdDateFrom">The start date.</param>
        /// <param name="createdDateTo">The end date.</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - list of audit trails returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> MainSystemsAuditTrailsAsync(System.Guid id, int take, System.Collections.Generic.IEnumerable<System.Guid> auditorIds = null, System.DateTime? createdDateFrom = null, System.DateTime? createdDateTo = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets the unique values of the specified fields.
        /// </summary>
        /// <param name="fieldNames">The field names.</param>
        /// <param name="ids">Specific for main systems, by main system ids.</param>
        /// <param name="excludeIds">Specific for main systems, by main system ids.</param>
        /// <returns>Success - value list of unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> MainSystemsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets the unique values of the specified fields.
        /// </summary>
        /// <param name="id">Main System id.</param>
        /// <param name="fieldNames">The field names.</param>
        /// <param name="fileReferenceIds">Specific for file references, by file reference ids.</param>
        /// <param name="fileReferenceExcludeIds">Specific for file references, by file reference ids.</param>
        /// <returns>Success - value list of unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> MainSystemsFileReferencesUniqueValuesAsync(System.Guid id, System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> fileReferenceIds = null, System.Collections.Generic.IEnumerable<System.Guid> fileReferenceExcludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets an organization.
        /// </summary>
        /// <param name="ids">Organization specific selection, by organization ids.</param>
        /// <param name="excludeIds">Organization specific selection, by organization ids.</param>
        /// <param name="searchText">Perform a fuzzy search on properties.</param>
        /// <param name="objectOwnerIds">Organization specific selection, by object owner ids.</param>
        /// <param name="types">Organization specific selection, by organization types.</param>
        /// <param name="countries">Filter value for countries.</param>
        /// <param name="regions">Filter value for regions.</param>
        /// <param name="properties">Specific for main systems. Parameter description: PropertyQueryOptions.cs. Instructions: PropertiesQueryService.cs.</param>
        /// <param name="order">Order by a specific field (index, name, created(date), changed(date)).</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - a organization.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Organization>> OrganizationsGetAsync(int take, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, string searchText = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<OrganizationType> types = null, System.Collections.Generic.IEnumerable<string> countries = null, System.Collections.Generic.IEnumerable<string> regions = null, string properties = null, string order = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new organization.
        /// </summary>
        /// <returns>Success - organization created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Organization> OrganizationsPostAsync(Organization body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates an organization.
        /// </summary>
        /// <returns>Success - organization updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Organization> OrganizationsPutAsync(Organization body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets a specific organization.
        /// </summary>
        /// <param name="id">Id of organization.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Organization> OrganizationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an existing organization.
        /// </summary>
        /// <param name="id">Organization id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrganizationsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets file references of an organization.
        /// </summary>
        /// <param name="id">Organization id.</param>
        /// <param name="searchText">Perform a fuzzy search on properties.</param>
        /// <param name="location">File location.</param>
        /// <param name="dataTypeIds">File data type ids.</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - a list of file references.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<FileReference>> OrganizationsFileReferencesGetAsync(System.Guid id, int take, string searchText = null, FileLocation? location = null, System.Collections.Generic.IEnumerable<System.Guid> dataTypeIds = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a file reference.
        /// </summary>
        /// <param name="id">Organization id.</param>
        /// <returns>Success - file reference created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> OrganizationsFileReferencesPostAsync(System.Guid id, CreateFileReference body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets a specific file reference.
        /// </summary>
        /// <param name="id">Organization id.</param>
        /// <param name="fileReferenceId">File reference id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> OrganizationsFileReferencesGetAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an existing file reference.
        /// </summary>
        /// <param name="id">Organization id.</param>
        /// <param name="fileReferenceId">File reference id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrganizationsFileReferencesDeleteAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets audit trails for organization.
        /// </summary>
        /// <param name="id">Organization id.</param>
        /// <param name="auditorIds">Search audit by auditors.</param>
        /// <param name="createdDateFrom">The start date.</param>
        /// <param name="createdDateTo">The end date.</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - list of audit trails returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> OrganizationsAuditTrailsAsync(System.Guid id, int take, System.Collections.Generic.IEnumerable<System.Guid> auditorIds = null, System.DateTime? createdDateFrom = null, System.DateTime? createdDateTo = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets the unique values of the specified fields.
        /// </summary>
        /// <param name="fieldNames">The field names.</param>
        /// <param name="ids">Organization specific selection, by organization ids.</param>
        /// <param name="excludeIds">Organization specific selection, by organization ids.</param>
        /// <returns>Success - value list of unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> OrganizationsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets the unique values of the specified fields.
        /// </summary>
        /// <param name="id">Organization id.</param>
        /// <param name="fieldNames">The field names.</param>
        /// <param name="fileReferenceIds">Specific for file references, by file reference ids.</param>
        /// <param name="fileReferenceExcludeIds">Specific for file references, by file reference ids.</param>
        /// <returns>Success - value list of unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> OrganizationsFileReferencesUniqueValuesAsync(System.Guid id, System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> fileReferenceIds = null, System.Collections.Generic.IEnumerable<System.Guid> fileReferenceExcludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets list of plants.
        /// </summary>
        /// <param name="ids">Plant specific selection, by ids.</param>
        /// <param name="excludeIds">Plant specific selection, by ids.</param>
        /// <param name="searchText">Perform a fuzzy search on properties.</param>
        /// <param name="objectOwnerIds">Plant specific selection, by object owner ids.</param>
        /// <param name="operatorIds">Plant specific selection, by operator ids.</param>
        /// <param name="ownerIds">Plant specific selection, by owner ids.</param>
        /// <param name="types">Specific for plants. Search by types.</param>
        /// <param name="countries">Specific for plants. Search by countries.</param>
        /// <param name="regions">Specific for plants. Search by regions.</param>
        /// <param name="operationalSinceFrom">The date from which the plant is operational.</param>
        /// <param name="operationalSinceTo">The date to which the plant is operational.</param>
        /// <param name="properties">Specific for main systems. Parameter description: PropertyQueryOptions.cs. Instructions: PropertiesQueryService.cs.</param>
        /// <param name="order">Order by a specific field (index, name, created(date), changed(date)).</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - a list of plants.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Plant>> PlantsGetAsync(int take, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, string searchText = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid> operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid> ownerIds = null, System.Collections.Generic.IEnumerable<PlantType> types = null, System.Collections.Generic.IEnumerable<string> countries = null, System.Collections.Generic.IEnumerable<string> regions = null, System.DateTime? operationalSinceFrom = null, System.DateTime? operationalSinceTo = null, string properties = null, string order = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new plant.
        /// </summary>
        /// <returns>Success - plant created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Plant> PlantsPostAsync(Plant body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a plant.
        /// </summary>
        /// <returns>Success - plant updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Plant> PlantsPutAsync(Plant body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets a specific plant.
        /// </summary>
        /// <param name="id">Id of plant to return.</param>
        /// <returns>Success - plant returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Plant> PlantsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an existing plant.
        /// </summary>
        /// <param name="id">Plant id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PlantsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets designation of Plant.
        /// </summary>
        /// <param name="id">Main System id.</param>
        /// <returns>Success - designation returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> PlantsDesignationAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets file references of a plant.
        /// </summary>
        /// <param name="id">Plant id.</param>
        /// <param name="searchText">Perform a fuzzy search on properties.</param>
        /// <param name="location">File location.</param>
        /// <param name="dataTypeIds">File data type ids.</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - a list of file references.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<FileReference>> PlantsFileReferencesGetAsync(System.Guid id, int take, string searchText = null, FileLocation? location = null, System.Collections.Generic.IEnumerable<System.Guid> dataTypeIds = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a file reference.
        /// </summary>
        /// <param name="id">Plant id.</param>
        /// <returns>Success - file reference created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> PlantsFileReferencesPostAsync(System.Guid id, CreateFileReference body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets a specific file reference.
        /// </summary>
        /// <param name="id">Plant id.</param>
        /// <param name="fileReferenceId">File reference id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<FileReference> PlantsFileReferencesGetAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an existing file reference.
        /// </summary>
        /// <param name="id">Plant id.</param>
        /// <param name="fileReferenceId">File reference id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PlantsFileReferencesDeleteAsync(System.Guid id, System.Guid fileReferenceId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets audit trails for plant.
        /// </summary>
        /// <param name="id">Plant id.</param>
        /// <param name="auditorIds">Search audit by auditors.</param>
        /// <param name="createdDateFrom">The start date.</param>
        /// <param name="createdDateTo">The end date.</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - list of audit trails returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> PlantsAuditTrailsAsync(System.Guid id, int take, System.Collections.Generic.IEnumerable<System.Guid> auditorIds = null, System.DateTime? createdDateFrom = null, System.DateTime? createdDateTo = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets the unique values of the specified fields.
        /// </summary>
        /// <param name="fieldNames">The field names.</param>
        /// <param name="ids">Main system specific selection, by main system ids.</param>
        /// <param name="excludeIds">Main system specific selection, by main system ids.</param>
        /// <returns>Success - value list of unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> PlantsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets the unique values of the specified fields.
        /// </summary>
        /// <param name="id">Plant id.</param>
        /// <param name="fieldNames">The field names.</param>
        /// <param name="fileReferenceIds">Specific for file references, by file reference ids.</param>
        /// <param name="fileReferenceExcludeIds">Specific for file references, by file reference ids.</param>
        /// <returns>Success - value list of unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> PlantsFileReferencesUniqueValuesAsync(System.Guid id, System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> fileReferenceIds = null, System.Collections.Generic.IEnumerable<System.Guid> fileReferenceExcludeIds = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets property definitions.
        /// </summary>
        /// <param name="categoryId">Id of category to search in.</param>
        /// <param name="name">Full-text search on name.</param>
        /// <param name="applicationRule">Method to construct a string for grouping similar properties in properties modals.</param>
        /// <param name="skip">The number of items to skip before returning the remaining items.</param>
        /// <param name="take">The number of items to return.</param>
        /// <returns>Success - a list of property definitions.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PropertyDefinition>> PropertyDefinitionsGetAsync(int take, System.Guid? categoryId = null, string name = null, string applicationRule = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new property definition.
        /// </summary>
        /// <returns>Success - property definition created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsPostAsync(PropertyDefinition body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a property definition.
        /// </summary>
        /// <returns>Success - property definition updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsPutAsync(PropertyDefinition body = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets a specific property definition.
        /// </summary>
        /// <param name="id">Id of property definition.</param>
        /// <returns>Success - property definition returned.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Delete an existing property definition.
        /// </summary>
        /// <param name="id">Property definition id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PropertyDefinitionsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Gets a specific instruction image.
        /// </summary>
        /// <param name="id">Property definition id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImageGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates instruction image for property definition.
        /// </summary>
        /// <param name="id">Id of property definition.</param>
        /// <returns>Success - instruction image updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ProblemDetailsException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImagePutAsync(System.Guid id, FileParameter image = null, System.Threading.CancellationToken cancellationToken = default);
    }
}

#pragma warning restore  1591
