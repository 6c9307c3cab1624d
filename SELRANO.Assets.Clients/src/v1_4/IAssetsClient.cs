namespace SELRANO.Assets.Clients.v1_4
{
    #pragma warning disable // Disable all warnings

    /// <summary>File status</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum FileStatus
    {

        [System.Runtime.Serialization.EnumMember(Value = @"none")]
        None = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"pending")]
        Pending = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"processing")]
        Processing = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"validationError")]
        ValidationError = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"processingError")]
        ProcessingError = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"processed")]
        Processed = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"new")]
        New = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"opened")]
        Opened = 7,
        [System.Runtime.Serialization.EnumMember(Value = @"authorizationError")]
        AuthorizationError = 8,
    }

    /// <summary>GenericParameterAttributes</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum GenericParameterAttributes
    {

        [System.Runtime.Serialization.EnumMember(Value = @"none")]
        None = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"covariant")]
        Covariant = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"contravariant")]
        Contravariant = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"varianceMask")]
        VarianceMask = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"referenceTypeConstraint")]
        ReferenceTypeConstraint = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"notNullableValueTypeConstraint")]
        NotNullableValueTypeConstraint = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"defaultConstructorConstraint")]
        DefaultConstructorConstraint = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"specialConstraintMask")]
        SpecialConstraintMask = 7,
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IAssetsClient
    {
        /// <returns>Retrieved categories.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Category>> CategoriesGetAsync(string name = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created category.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesPostAsync(Category body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Category was successfully updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesPutAsync(Category body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved category.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Category was successfully deleted.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task CategoriesDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved classifications.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetClassifications>> ClassificationsGetAsync(string name = null, int? skip = null, int? take = null, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Collections.Generic.IEnumerable<ClassificationFormat> formats = null, string order = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created classification.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Classification> ClassificationsPostAsync(Classification body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Classification was successfully updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Classification> ClassificationsPutAsync(Classification body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved classification.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Classification> ClassificationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Classification was successfully deleted.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ClassificationsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved classification elements.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ClassificationElement>> ClassificationsElementsGetAsync(System.Guid classificationId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created classification element.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsPostAsync(System.Guid classificationId, ClassificationElement body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Classification was successfully updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsPutAsync(System.Guid classificationId, ClassificationElement body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved classification element.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsGetAsync(System.Guid classificationId, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Classification was successfully deleted.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ClassificationsElementsDeleteAsync(System.Guid classificationId, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved classification unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> ClassificationsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved equipments.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Equipment>> EquipmentGetAsync(int? skip = null, int? take = null, string name = null, bool? isInvalid = null, string serialNumber = null, string type = null, string series = null, string itemNumber = null, System.Guid? mainSystemId = null, System.Guid? designObjectId = null, string mainSystemIds = null, System.Guid? plantId = null, System.Collections.Generic.IEnumerable<System.Guid> plantIds = null, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid> manufacturerIds = null, System.Collections.Generic.IEnumerable<System.Guid> operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid> ownerIds = null, System.DateTime? dateOfManufactureFrom = null, System.DateTime? dateOfManufactureTo = null, System.DateTime? dateOfInstallationFrom = null, System.DateTime? dateOfInstallationTo = null, System.DateTime? startOfWarrantyFrom = null, System.DateTime? startOfWarrantyTo = null, System.DateTime? endOfWarrantyFrom = null, System.DateTime? endOfWarrantyTo = null, string properties = null, string order = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created equipment.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Equipment> EquipmentPostAsync(Equipment body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Equipment was successfully updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Equipment> EquipmentPutAsync(Equipment body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved equipment.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Equipment> EquipmentGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Equipment was successfully deleted.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task EquipmentDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved equipment audit trails.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> EquipmentAuditTrailsAsync(System.Guid id, System.Guid? auditorId = null, System.DateTime? timestampFrom = null, System.DateTime? timestampTo = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved equipment file references.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetFileDefinition>> EquipmentFileReferencesGetAsync(System.Guid id, int? skip = null, int? take = null, string name = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Equipment was successfully validated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.SDK.Clients.ProblemDetails> EquipmentValidationAsync(System.Collections.Generic.IEnumerable<System.Guid> ids = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved equipment unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> EquipmentUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Equipment file was successfully referenced to.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Reference> EquipmentFileReferencesPostAsync(System.Guid id, System.Guid fileId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Equipment file was successfully unreferenced from.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task EquipmentFileReferencesDeleteAsync(System.Guid id, System.Guid fileId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved main systems.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MainSystem>> MainSystemsGetAsync(int? skip = null, int? take = null, string name = null, System.Guid? plantId = null, string ids = null, string plantIds = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid> manufacturerIds = null, System.Collections.Generic.IEnumerable<System.Guid> operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid> ownerIds = null, System.Collections.Generic.IEnumerable<System.Guid> designIds = null, System.Collections.Generic.IEnumerable<string> countries = null, System.Collections.Generic.IEnumerable<string> regions = null, System.DateTime? operationalSinceFrom = null, System.DateTime? operationalSinceTo = null, System.DateTime? dateOfManufactureFrom = null, System.DateTime? dateOfManufactureTo = null, System.DateTime? startOfWarrantyFrom = null, System.DateTime? startOfWarrantyTo = null, System.DateTime? endOfWarrantyFrom = null, System.DateTime? endOfWarrantyTo = null, string properties = null, string order = null, System.Collections.Generic.IEnumerable<string> series = null, System.Collections.Generic.IEnumerable<string> serialNumbers = null, System.Collections.Generic.IEnumerable<string> types = null, double? minLatitude = null, double? maxLatitude = null, double? minLongitude = null, double? maxLongitude = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created main system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MainSystem> MainSystemsPostAsync(MainSystem body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Main system was successfully updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MainSystem> MainSystemsPutAsync(MainSystem body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved main system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<MainSystem> MainSystemsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Main system was successfully deleted.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task MainSystemsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved main system design objects.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DesignObject>> MainSystemsDesignObjectsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved multiple main systems design objects.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<MainSystemDesignObjects>> MainSystemsDesignObjectsGetAsync(System.Collections.Generic.IEnumerable<System.Guid> mainSystemIds, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved main systems designation.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> MainSystemsDesignationAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved main system file references.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetFileDefinition>> MainSystemsFileReferencesGetAsync(System.Guid id, int? skip = null, int? take = null, string name = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved main system audit trails.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> MainSystemsAuditTrailsAsync(System.Guid id, System.Guid? auditorId = null, System.DateTime? timestampFrom = null, System.DateTime? timestampTo = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved main systems unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> MainSystemsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Main system file was successfully referenced to.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Reference> MainSystemsFileReferencesPostAsync(System.Guid id, System.Guid fileId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Main system file was successfully unreferenced from.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task MainSystemsFileReferencesDeleteAsync(System.Guid id, System.Guid fileId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved organizations.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Organization>> OrganizationsGetAsync(int? skip = null, int? take = null, string name = null, System.Collections.Generic.IEnumerable<OrganisationType> type = null, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<string> countries = null, System.Collections.Generic.IEnumerable<string> regions = null, System.Collections.Generic.IEnumerable<OrganisationType> types = null, string properties = null, string order = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created organization.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Organization> OrganizationsPostAsync(Organization body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Organization was successfully updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Organization> OrganizationsPutAsync(Organization body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved organization.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Organization> OrganizationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Organization was successfully deleted.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrganizationsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved organization file references.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetFileDefinition>> OrganizationsFileReferencesGetAsync(System.Guid id, int? skip = null, int? take = null, string name = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved organization audit trails.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> OrganizationsAuditTrailsAsync(System.Guid id, System.Guid? auditorId = null, System.DateTime? timestampFrom = null, System.DateTime? timestampTo = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved organizations unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> OrganizationsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Organization file was successfully referenced to.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Reference> OrganizationsFileReferencesPostAsync(System.Guid id, System.Guid fileId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Organization file was successfully unreferenced from.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task OrganizationsFileReferencesDeleteAsync(System.Guid id, System.Guid fileId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved plants.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Plant>> PlantsGetAsync(int? skip = null, int? take = null, string name = null, string country = null, string region = null, System.Guid? organizationId = null, string ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid> operatorIds = null, System.Collections.Generic.IEnumerable<System.Guid> ownerIds = null, System.Collections.Generic.IEnumerable<PlantType> types = null, System.Collections.Generic.IEnumerable<string> countries = null, System.Collections.Generic.IEnumerable<string> regions = null, System.DateTime? operationalSinceFrom = null, System.DateTime? operationalSinceTo = null, string properties = null, string order = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created plants.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Plant> PlantsPostAsync(Plant body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Plant was successfully updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Plant> PlantsPutAsync(Plant body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved plant.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Plant> PlantsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Plants was successfully deleted.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PlantsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved plant designation.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> PlantsDesignationAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved plant file references.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetFileDefinition>> PlantsFileReferencesGetAsync(System.Guid id, int? skip = null, int? take = null, string name = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved plant audit trails.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> PlantsAuditTrailsAsync(System.Guid id, System.Guid? auditorId = null, System.DateTime? timestampFrom = null, System.DateTime? timestampTo = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved plants unique values.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<UniqueValues>> PlantsUniqueValuesAsync(System.Collections.Generic.IEnumerable<string> fieldNames, System.Collections.Generic.IEnumerable<System.Guid> ids = null, System.Collections.Generic.IEnumerable<System.Guid> excludeIds = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Plant file was successfully referenced to.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Reference> PlantsFileReferencesPostAsync(System.Guid id, System.Guid fileId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Plant file was successfully unreferenced from.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PlantsFileReferencesDeleteAsync(System.Guid id, System.Guid fileId, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved property definitions.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PropertyDefinition>> PropertyDefinitionsGetAsync(System.Guid? categoryId = null, string name = null, string applicationRule = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created property definition.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsPostAsync(PropertyDefinition body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Property definition was successfully updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsPutAsync(PropertyDefinition body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved property definition.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Property definition was successfully deleted.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PropertyDefinitionsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Retrieved property definition as an instruction image.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImageGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Property definition as an instruction image was successfully updated.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImagePutAsync(System.Guid id, FileParameter image = null, System.Threading.CancellationToken cancellationToken = default);
    }
}
