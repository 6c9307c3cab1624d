namespace SELRANO.Designations.Clients.v1_0
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IReadOnlyDesignationsClient
    {
        /// <summary>
        /// Returns an aspect by id from the system.
        /// </summary>
        /// <returns>Returns the specified instance.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Aspect> AspectsGetAsync(System.Guid aspectId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a design from the system.
        /// </summary>
        /// <returns>Returns the specified design details.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Design> DesignsGetAsync(System.Guid designId, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a design object from the system.
        /// </summary>
        /// <returns>Returns the specified design object.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DesignObject> DesignsObjectsGetAsync(System.Guid designId, System.Guid objectId, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the schema from the system.
        /// </summary>
        /// <returns>Returns the specified schema.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Schema> SchemasGetAsync(System.Guid schemaId, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a schema node from the system.
        /// </summary>
        /// <param name="depth">Default value is set to 0, for no traversal.</param>
        /// <returns>Returns the specified schema node details.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SchemaNode> SchemasNodesGetAsync(System.Guid schemaId, System.Guid nodeId, int? depth = null, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the structure group from the system.
        /// </summary>
        /// <returns>Returns the specified structure group.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StructureGroup> StructureGroupsGetAsync(System.Guid structureGroupId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the structure from the system.
        /// </summary>
        /// <returns>Returns the specified structure.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Structure> StructuresGetAsync(System.Guid structureId, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a structure node from the system.
        /// </summary>
        /// <param name="depth">Default value is set to 0, for no traversal.</param>
        /// <returns>Returns the specified structure node details.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StructureNode> StructuresNodesGetAsync(System.Guid structureId, System.Guid nodeId, int? depth = null, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all applier languages from the system.
        /// </summary>
        /// <returns>Returns a list of all the applier languages on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ApplierLanguage>> ApplierLanguagesGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of a Applier Language.
        /// </summary>
        /// <returns>Returns the audit trail of an applier language.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ApplierLanguagesAuditTrailsAsync(System.Guid id, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all aspects from the system.
        /// </summary>
        /// <returns>Returns a list of all the aspects on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Aspect>> AspectsGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of an aspect.
        /// </summary>
        /// <returns>Returns the audit trail of an aspect.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AspectsAuditTrailsAsync(System.Guid aspectId, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all designs from the system.
        /// </summary>
        /// <returns>Returns a list of all the designs on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Design>> DesignsGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a list of all versions of the specified design.
        /// </summary>
        /// <returns>Returns the version of all design versions.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<VersionInformation>> DesignsVersionsAsync(System.Guid designId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns design objects from the system.
        /// </summary>
        /// <param name="searchTerm">A search term that will be used to find the design objects.</param>
        /// <param name="skip">Default value is 0.</param>
        /// <param name="take">Default value is 25.</param>
        /// <returns>Returns a list of all the design objects on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DesignObject>> DesignsObjectsGetAsync(System.Guid designId, string searchTerm = null, int? skip = null, int? take = null, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of a design.
        /// </summary>
        /// <returns>Returns the audit trail of a design.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DesignsAuditTrailsAsync(System.Guid designId, int? version = null, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a validation report of the design.
        /// </summary>
        /// <returns>Returns the result of validation of the design.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.SDK.Clients.ProblemDetails> DesignsValidationAsync(System.Guid designId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all schemas from the system.
        /// </summary>
        /// <returns>Returns a list of all the schemas on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Schema>> SchemasGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a list of all versions of the specified schema.
        /// </summary>
        /// <returns>Returns a list of all versions of the specified schema.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<VersionInformation>> SchemasVersionsAsync(System.Guid schemaId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns schema nodes from the underlying schema in the system.
        /// </summary>
        /// <param name="depth">Default value is 0, for no traversal.</param>
        /// <param name="searchTerm">A search term that will be used to find the schema nodes.</param>
        /// <returns>Returns a list of all the schema nodes on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SchemaNode>> SchemasNodesGetAsync(System.Guid schemaId, int? depth = null, int? version = null, string searchTerm = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of a schema.
        /// </summary>
        /// <returns>Returns the audit trail of a schema.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task SchemasAuditTrailsAsync(System.Guid schemaId, int? version = null, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all structure groups from the system.
        /// </summary>
        /// <returns>Returns a list of all the structure groups on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<StructureGroup>> StructureGroupsGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of a structure group.
        /// </summary>
        /// <returns>Returns the audit trail of a structure group.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task StructureGroupsAuditTrailsAsync(System.Guid structureGroupId, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all structures from the system.
        /// </summary>
        /// <returns>Returns a list of all the structures on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Structure>> StructuresGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a list of all versions of the specified structure.
        /// </summary>
        /// <returns>Returns the version of all structure versions.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<VersionInformation>> StructuresVersionsAsync(System.Guid structureId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns structure nodes from the underlying structure in the system.
        /// </summary>
        /// <param name="depth">Default value is 0, for no traversal.</param>
        /// <param name="searchTerm">A search term that will be used to find the structure nodes.</param>
        /// <returns>Returns a list of all the structure nodes on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<StructureNode>> StructuresNodesGetAsync(System.Guid structureId, int? depth = null, int? version = null, string searchTerm = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of a structure.
        /// </summary>
        /// <returns>Returns the audit trail of a structure.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task StructuresAuditTrailsAsync(System.Guid structureId, int? version = null, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a validation report of the structure.
        /// </summary>
        /// <returns>Returns the result of validation of the structure.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.SDK.Clients.ProblemDetails> StructuresValidationAsync(System.Guid structureId, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum VersionStatus
    {

        [System.Runtime.Serialization.EnumMember(Value = @"DRAFT")]
        DRAFT = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"ACTIVE")]
        ACTIVE = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"DEPRECATED")]
        DEPRECATED = 2,

    }
}
