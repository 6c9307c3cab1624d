#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 612 // Disable "CS0612 '...' is obsolete"
#pragma warning disable 649 // Disable "CS0649 Field is never assigned to, and will always have its default value null"
#pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
#pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
#pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'Guid' is never equal to 'null' of type 'Guid?'
#pragma warning disable 8603 // Disable "CS8603 Possible null reference return"
#pragma warning disable 8604 // Disable "CS8604 Possible null reference return"
#pragma warning disable 8625 // Disable "CS8625 Cannot convert null literal to non-nullable reference type"


namespace SELRANO.Designations.Clients.v1_1
{
    using ApiException = SELRANO.SDK.Clients.SELRANOException;
    using FileParameter = SELRANO.SDK.Clients.FileParameter;
    using ProblemDetails = SELRANO.SDK.Clients.ProblemDetails;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IReadOnlyDesignationsClient
    {
        /// <summary>Get an Aspect</summary>
        /// <param name="aspectId">Aspect ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<Aspect> AspectsGetAsync(System.Guid aspectId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get a design</summary>
        /// <param name="designId">Design ID (GUID) as URL parameter</param>
        /// <param name="version">Optional parameter for specifying a specific version.</param>
        System.Threading.Tasks.Task<Design> DesignsGetAsync(System.Guid designId, int? version = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get an object</summary>
        /// <param name="designId">Design ID (GUID) as URL parameter</param>
        /// <param name="objectId">Object ID (GUID) as URL parameter</param>
        /// <param name="version">Optional parameter for specifying a specific version.</param>
        System.Threading.Tasks.Task<DesignObject> DesignsObjectsGetAsync(System.Guid designId, System.Guid objectId, int? version = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get a schema</summary>
        /// <param name="schemaId">Schema ID (GUID) as URL parameter</param>
        /// <param name="version">Optional parameter for specifying a specific version.</param>
        System.Threading.Tasks.Task<Schema> SchemasGetAsync(System.Guid schemaId, int? version = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get node by ID</summary>
        /// <param name="schemaId">Schema ID (GUID) as URL parameter</param>
        /// <param name="nodeId">Node ID (GUID) as URL parameter</param>
        /// <param name="depth">Maximum child depth in response. -1 to get all children. 0 to not get any children. ≥1 to get n child levels. If empty, request defaults to 10.</param>
        /// <param name="version">Optional parameter for specifying a specific version.</param>
        System.Threading.Tasks.Task<SchemaNode> SchemasNodesGetAsync(System.Guid schemaId, System.Guid nodeId, int? depth = default, int? version = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get an structureGroup</summary>
        /// <param name="structureGroupId">StructureGroup ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<StructureGroup> StructureGroupsGetAsync(System.Guid structureGroupId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get a structure</summary>
        /// <param name="structureId">Structure ID (GUID) as URL parameter</param>
        /// <param name="version">Optional parameter for specifying a specific version. If not provided, the newest version is provided.</param>
        System.Threading.Tasks.Task<Structure> StructuresGetAsync(System.Guid structureId, int? version = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get node by ID</summary>
        /// <param name="structureId">Structure ID (GUID) as URL parameter</param>
        /// <param name="nodeId">Node ID (GUID) as URL parameter</param>
        /// <param name="depth">Maximum child depth in response. -1 to get all children. 0 to not get any children. ≥1 to get n child levels. If empty, request defaults to 10.</param>
        /// <param name="version">Optional parameter for specifying a specific version.</param>
        System.Threading.Tasks.Task<StructureNode> StructuresNodesGetAsync(System.Guid structureId, System.Guid nodeId, int? depth = default, int? version = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get a category</summary>
        /// <param name="id">ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<Category> CategoriesGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get a classification</summary>
        /// <param name="id">ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<Classification> ClassificationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get a classification element</summary>
        /// <param name="classificationId">Classification ID (GUID) as URL parameter</param>
        /// <param name="elementId">Element ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsGetAsync(System.Guid classificationId, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get a propertyDefinition</summary>
        /// <param name="id">ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get languages for selected relevant applier.</summary>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ApplierLanguage>> ApplierLanguagesGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get auditTrails for all versions of the applierLanguage.</summary>
        /// <param name="id">Applier ID (GUID) as URL parameter</param>
        /// <param name="auditorId">AuditorId</param>
        /// <param name="take">AuditTrail data to take.</param>
        /// <param name="skip">AuditTrail data to skip.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> ApplierLanguagesAuditTrailsAsync(System.Guid id, System.Guid? auditorId = default, int? take = default, int? skip = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get all aspects</summary>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Aspect>> AspectsGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get auditTrails for all versions of the aspect.</summary>
        /// <param name="aspectId">Aspect ID (GUID) as URL parameter</param>
        /// <param name="auditorId">AuditorId</param>
        /// <param name="take">AuditTrail data to take.</param>
        /// <param name="skip">AuditTrail data to skip.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> AspectsAuditTrailsAsync(System.Guid aspectId, System.Guid? auditorId = default, int? take = default, int? skip = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get designs</summary>
        /// <param name="structureId">Structure ID (GUID) as URL parameter</param>
        /// <param name="structureVersion"> latest version of structure is used as default</param>
        /// <param name="skip">designs to skip. Default is 0</param>
        /// <param name="take">designs to take. Default is 10</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Design>> DesignsGetAsync(string name = default, System.Guid? structureId = default, int? structureVersion = default, int? skip = default, int? take = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get all designs' versions</summary>
        /// <param name="designId">Design ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<VersionInformation>> DesignsVersionsAsync(System.Guid designId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get all objects for a specific design version</summary>
        /// <param name="designId">Design ID (GUID) as URL parameter</param>
        /// <param name="searchTerm">query search by parameter</param>
        /// <param name="activeParameters">filter on parameters</param>
        /// <param name="skip">objects to skip. Default is 0</param>
        /// <param name="take">objects to take. Default is 10</param>
        /// <param name="version">Non-deprecated specific version. If not provided, the newest version is provided.</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DesignObject>> DesignsObjectsGetAsync(System.Guid designId, string searchTerm = default, System.Collections.Generic.IEnumerable<System.Guid> activeParameters = default, int? skip = default, int? take = default, int? version = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get auditTrails for all versions of the design.</summary>
        /// <param name="designId">Design ID (GUID) as URL parameter</param>
        /// <param name="version">Specific version of design</param>
        /// <param name="auditorId">AuditorId</param>
        /// <param name="take">AuditTrail data to take.</param>
        /// <param name="skip">AuditTrail data to skip.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> DesignsAuditTrailsAsync(System.Guid designId, int? version = default, System.Guid? auditorId = default, int? take = default, int? skip = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Validate the design against the structure it is created under.</summary>
        /// <param name="designId">Design ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<ProblemDetails> DesignsValidationAsync(System.Guid designId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get all schemas</summary>
        /// <param name="name">schemas to filter on. Returns schemas containing name</param>
        /// <param name="skip">schemas to skip. Default is 0</param>
        /// <param name="take">schemas to take. Default is 10</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Schema>> SchemasGetAsync(string name = default, int? skip = default, int? take = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get all schemas' versions</summary>
        /// <param name="schemaId">Schema ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<VersionInformation>> SchemasVersionsAsync(System.Guid schemaId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get nodes for a schema</summary>
        /// <param name="searchTerm">query search by name or category. If provided, depth is ignored</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SchemaNode>> SchemasNodesGetAsync(System.Guid schemaId, int? depth = default, int? version = default, string searchTerm = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get auditTrails for all versions of the schema.</summary>
        /// <param name="schemaId">Schema ID (GUID) as URL parameter</param>
        /// <param name="version">Specific version of schema</param>
        /// <param name="auditorId">AuditorId</param>
        /// <param name="take">AuditTrail data to take.</param>
        /// <param name="skip">AuditTrail data to skip.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> SchemasAuditTrailsAsync(System.Guid schemaId, int? version = default, System.Guid? auditorId = default, int? take = default, int? skip = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get all structureGroups</summary>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<StructureGroup>> StructureGroupsGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get auditTrails for all versions of the structuregroup.</summary>
        /// <param name="structureGroupId">StructureGroup ID (GUID) as URL parameter</param>
        /// <param name="auditorId">AuditorId</param>
        /// <param name="take">AuditTrail data to take.</param>
        /// <param name="skip">AuditTrail data to skip.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> StructureGroupsAuditTrailsAsync(System.Guid structureGroupId, System.Guid? auditorId = default, int? take = default, int? skip = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get all structures</summary>
        /// <param name="name">structure to filter on. Returns structures containing name</param>
        /// <param name="skip">Structures to skip. Default is 0</param>
        /// <param name="take">Structures to take. Default is 10</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Structure>> StructuresGetAsync(string name = default, int? skip = default, int? take = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get all structures' versions</summary>
        /// <param name="structureId">Structure ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<VersionInformation>> StructuresVersionsAsync(System.Guid structureId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get nodes for a structure</summary>
        /// <param name="searchTerm">query search by name or category. If provided, depth is ignored</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<StructureNode>> StructuresNodesGetAsync(System.Guid structureId, int? depth = default, int? version = default, string searchTerm = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get auditTrails for all versions of the structure.</summary>
        /// <param name="structureId">Structure ID (GUID) as URL parameter</param>
        /// <param name="version">Specific version of structure</param>
        /// <param name="auditorId">AuditorId</param>
        /// <param name="take">AuditTrail data to take.</param>
        /// <param name="skip">AuditTrail data to skip.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> StructuresAuditTrailsAsync(System.Guid structureId, int? version = default, System.Guid? auditorId = default, int? take = default, int? skip = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Validate structure</summary>
        /// <param name="structureId">Structure ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<ProblemDetails> StructuresValidationAsync(System.Guid structureId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get all categories</summary>
        /// <param name="name">categories to filter on. Returns categories containing name</param>
        /// <param name="skip">categories to skip. Default is 0</param>
        /// <param name="take">categories to take. Default is 10</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Category>> CategoriesGetAsync(string name = default, int? skip = default, int? take = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get all classifications</summary>
        /// <param name="name">classifications to filter on. Returns classifications containing name</param>
        /// <param name="skip">classifications to skip. Default is 0</param>
        /// <param name="take">classifications to take. Default is 10</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetClassifications>> ClassificationsGetAsync(string name = default, int? skip = default, int? take = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get list of classification elements</summary>
        /// <param name="classificationId">Classification ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ClassificationElement>> ClassificationsElementsGetAsync(System.Guid classificationId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get all propertyDefinitions</summary>
        /// <param name="categoryId">Category ID (GUID) that applies</param>
        /// <param name="name">specific name to search for</param>
        /// <param name="applicationRule">specific form of selection in Auto Sys DSO</param>
        /// <param name="skip">property definitions to skip. Default is 0</param>
        /// <param name="take">property definitions to retrieve. Default is 10</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PropertyDefinition>> PropertyDefinitionsGetAsync(System.Guid? categoryId = default, string name = default, ApplicationRule? applicationRule = default, int? skip = default, int? take = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>Get a propertyDefinition instruction image</summary>
        /// <param name="id">ID (GUID) as URL parameter</param>
        System.Threading.Tasks.Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImageGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PropertyDefinitionFormat
    {
        [System.Runtime.Serialization.EnumMember(Value = "text")]
        Text = 0,

        [System.Runtime.Serialization.EnumMember(Value = "boolean")]
        Boolean = 1,

        [System.Runtime.Serialization.EnumMember(Value = "integer")]
        Integer = 2,

        [System.Runtime.Serialization.EnumMember(Value = "decimal")]
        Decimal = 3,

        [System.Runtime.Serialization.EnumMember(Value = "date")]
        Date = 4,

        [System.Runtime.Serialization.EnumMember(Value = "classification")]
        Classification = 5,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum Unit
    {
        [System.Runtime.Serialization.EnumMember(Value = "ampere")]
        Ampere = 0,

        [System.Runtime.Serialization.EnumMember(Value = "candela")]
        Candela = 1,

        [System.Runtime.Serialization.EnumMember(Value = "kelvin")]
        Kelvin = 2,

        [System.Runtime.Serialization.EnumMember(Value = "kilogram")]
        Kilogram = 3,

        [System.Runtime.Serialization.EnumMember(Value = "metre")]
        Metre = 4,

        [System.Runtime.Serialization.EnumMember(Value = "mole")]
        Mole = 5,

        [System.Runtime.Serialization.EnumMember(Value = "second")]
        Second = 6,

        [System.Runtime.Serialization.EnumMember(Value = "centimetre")]
        Centimetre = 7,

        [System.Runtime.Serialization.EnumMember(Value = "gram")]
        Gram = 8,

        [System.Runtime.Serialization.EnumMember(Value = "kilowatt")]
        Kilowatt = 9,

        [System.Runtime.Serialization.EnumMember(Value = "megawatt")]
        Megawatt = 10,

        [System.Runtime.Serialization.EnumMember(Value = "litre")]
        Litre = 11,

        [System.Runtime.Serialization.EnumMember(Value = "cubicMetre")]
        CubicMetre = 12,

        [System.Runtime.Serialization.EnumMember(Value = "coulomb")]
        Coulomb = 13,

        [System.Runtime.Serialization.EnumMember(Value = "radian")]
        Radian = 14,

        [System.Runtime.Serialization.EnumMember(Value = "newton")]
        Newton = 15,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum VersionStatus
    {
        [System.Runtime.Serialization.EnumMember(Value = "draft")]
        Draft = 0,

        [System.Runtime.Serialization.EnumMember(Value = "active")]
        Active = 1,

        [System.Runtime.Serialization.EnumMember(Value = "deprecated")]
        Deprecated = 2,

    }

}

#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 472
#pragma warning restore 612
#pragma warning restore 108
#pragma warning restore 114
#pragma warning restore 8073
#pragma warning restore 8603
#pragma warning restore 8625
#pragma warning restore 8604
