namespace SELRANO.Designations.Clients.v1_1
{
    using System = global::System;
    using FileParameter = SELRANO.SDK.Clients.FileParameter;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IDesignationsClient
    {
        /// <summary>
        /// Deletes an applier language from the system.
        /// </summary>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ApplierLanguagesDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Deletes an aspect from the system.
        /// </summary>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AspectsDeleteAsync(System.Guid aspectId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns an aspect by id from the system.
        /// </summary>
        /// <returns>Returns the specified instance.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Aspect> AspectsGetAsync(System.Guid aspectId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Deletes a design from the system.
        /// </summary>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DesignsDeleteAsync(System.Guid designId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a design from the system.
        /// </summary>
        /// <returns>Returns the specified design details.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Design> DesignsGetAsync(System.Guid designId, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Delete a design object from the system.
        /// </summary>
        /// <param name="designId">The unique ID of the design.</param>
        /// <param name="objectId">The unique id of the design object.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DesignsObjectsDeleteAsync(System.Guid designId, System.Guid objectId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a design object from the system.
        /// </summary>
        /// <returns>Returns the specified design object.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DesignObject> DesignsObjectsGetAsync(System.Guid designId, System.Guid objectId, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Delete a schema from the system.
        /// </summary>
        /// <param name="schemaId">The unique ID of the schema.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task SchemasDeleteAsync(System.Guid schemaId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the schema from the system.
        /// </summary>
        /// <returns>Returns the specified schema.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Schema> SchemasGetAsync(System.Guid schemaId, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Deletes a schema node from the system.
        /// </summary>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task SchemasNodesDeleteAsync(System.Guid schemaId, System.Guid nodeId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a schema node from the system.
        /// </summary>
        /// <param name="depth">Default value is set to 0, for no traversal.</param>
        /// <returns>Returns the specified schema node details.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SchemaNode> SchemasNodesGetAsync(System.Guid schemaId, System.Guid nodeId, int? depth = null, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates a schema node in the system.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SchemaNode> SchemasNodesPutAsync(System.Guid schemaId, System.Guid nodeId, SchemaNode body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Deletes a structure group from the system.
        /// </summary>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task StructureGroupsDeleteAsync(System.Guid structureGroupId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the structure group from the system.
        /// </summary>
        /// <returns>Returns the specified structure group.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StructureGroup> StructureGroupsGetAsync(System.Guid structureGroupId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Deletes a structure from the system.
        /// </summary>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task StructuresDeleteAsync(System.Guid structureId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the structure from the system.
        /// </summary>
        /// <returns>Returns the specified structure.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Structure> StructuresGetAsync(System.Guid structureId, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Deletes a structure node from the system.
        /// </summary>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task StructuresNodesDeleteAsync(System.Guid structureId, System.Guid nodeId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a structure node from the system.
        /// </summary>
        /// <param name="depth">Default value is set to 0, for no traversal.</param>
        /// <returns>Returns the specified structure node details.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StructureNode> StructuresNodesGetAsync(System.Guid structureId, System.Guid nodeId, int? depth = null, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates a structure node in the system.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StructureNode> StructuresNodesPutAsync(System.Guid structureId, System.Guid nodeId, StructureNode body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Delete a category from the system.
        /// </summary>
        /// <param name="id">The unique identifier.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task CategoriesDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the category with the specified ID.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Delete a classification from the system.
        /// </summary>
        /// <param name="id">The unique identifier.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ClassificationsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the classification with the specified ID.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Classification> ClassificationsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Delete a classification element from the system.
        /// </summary>
        /// <param name="classificationId">The unique identifier of the classification.</param>
        /// <param name="elementId">The unique identifier of the element to delete.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ClassificationsElementsDeleteAsync(System.Guid classificationId, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a classification element with a specified ID from the system.
        /// </summary>
        /// <param name="classificationId">The unique identifier of the classification.</param>
        /// <param name="elementId">The unique identifier of the element.</param>
        /// <returns>Returns the specified element.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsGetAsync(System.Guid classificationId, System.Guid elementId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Delete a property definition from the system.
        /// </summary>
        /// <param name="id">The unique identifier of the property definition.</param>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task PropertyDefinitionsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the property definition with the specified ID.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all applier languages from the system.
        /// </summary>
        /// <returns>Returns a list of all the applier languages on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ApplierLanguage>> ApplierLanguagesGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates a new applier language in the system.
        /// </summary>
        /// <returns>The applier language is created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApplierLanguage> ApplierLanguagesPostAsync(ApplierLanguage body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates an applier language in the system.
        /// </summary>
        /// <returns>Returns the updated applier language.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApplierLanguage> ApplierLanguagesPutAsync(ApplierLanguage body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of a Applier Language.
        /// </summary>
        /// <returns>Returns the audit trail of an applier language.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> ApplierLanguagesAuditTrailsAsync(System.Guid id, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all aspects from the system.
        /// </summary>
        /// <returns>Returns a list of all the aspects on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Aspect>> AspectsGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Create a new aspect in the system.
        /// </summary>
        /// <returns>The aspect is created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Aspect> AspectsPostAsync(Aspect body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates an aspect in the system.
        /// </summary>
        /// <returns>Returns the updated aspect.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Aspect> AspectsPutAsync(Aspect body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of an aspect.
        /// </summary>
        /// <returns>Returns the audit trail of an aspect.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> AspectsAuditTrailsAsync(System.Guid aspectId, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all designs from the system.
        /// </summary>
        /// <returns>Returns a list of all the designs on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Design>> DesignsGetAsync(string name = null, System.Guid? structureId = null, int? structureVersion = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates a new design in the system.
        /// </summary>
        /// <returns>The design is created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Design> DesignsPostAsync(Design body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates a design in the system.
        /// </summary>
        /// <returns>Returns the updated design.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Design> DesignsPutAsync(Design body = null, System.Threading.CancellationToken cancellationToken = default);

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
        /// <param name="version">Default value is 0, for the active version.</param>
        /// <returns>Returns a list of all the design objects on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DesignObject>> DesignsObjectsGetAsync(System.Guid designId, string searchTerm = null, System.Collections.Generic.IEnumerable<System.Guid> activeParameters = null, int? skip = null, int? take = null, int? version = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Create a new design object in the system.
        /// </summary>
        /// <param name="designId">The unique id of the design</param>
        /// <returns>The design object is created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DesignObject> DesignsObjectsPostAsync(System.Guid designId, DesignObject body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates a design object in the system.
        /// </summary>
        /// <param name="designId">The unique id of the design.</param>
        /// <returns>Returns the updated design object.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DesignObject> DesignsObjectsPutAsync(System.Guid designId, DesignObject body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of a design.
        /// </summary>
        /// <returns>Returns the audit trail of a design.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> DesignsAuditTrailsAsync(System.Guid designId, int? version = null, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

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
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Schema>> SchemasGetAsync(string name = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates a new schema in the system.
        /// </summary>
        /// <returns>The schema is created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Schema> SchemasPostAsync(Schema body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates a schema in the system.
        /// </summary>
        /// <returns>Returns the updated schema.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Schema> SchemasPutAsync(Schema body = null, System.Threading.CancellationToken cancellationToken = default);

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
        /// Creates a new schema node in the system.
        /// </summary>
        /// <returns>The schema node is created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SchemaNode> SchemasNodesPostAsync(System.Guid schemaId, SchemaNode body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates a schema node in the system.
        /// </summary>
        /// <returns>Returns the updated schema node.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SchemaNode>> SchemasNodesPutAsync(System.Guid schemaId, System.Collections.Generic.IEnumerable<SchemaNode> body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of a schema.
        /// </summary>
        /// <returns>Returns the audit trail of a schema.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> SchemasAuditTrailsAsync(System.Guid schemaId, int? version = null, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all structure groups from the system.
        /// </summary>
        /// <returns>Returns a list of all the structure groups on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<StructureGroup>> StructureGroupsGetAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates a new structure group in the system.
        /// </summary>
        /// <returns>The structure group is created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StructureGroup> StructureGroupsPostAsync(StructureGroup body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates a structure group in the system.
        /// </summary>
        /// <returns>Returns the updated structure group.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StructureGroup> StructureGroupsPutAsync(StructureGroup body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of a structure group.
        /// </summary>
        /// <returns>Returns the audit trail of a structure group.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> StructureGroupsAuditTrailsAsync(System.Guid structureGroupId, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all structures from the system.
        /// </summary>
        /// <returns>Returns a list of all the structures on the system.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Structure>> StructuresGetAsync(string name = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates a new structure in the system.
        /// </summary>
        /// <returns>The structure is created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Structure> StructuresPostAsync(Structure body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates a structure in the system.
        /// </summary>
        /// <returns>Returns the updated structure.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Structure> StructuresPutAsync(Structure body = null, System.Threading.CancellationToken cancellationToken = default);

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
        /// Creates a new structure node in the system.
        /// </summary>
        /// <returns>The structure node is created.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<StructureNode> StructuresNodesPostAsync(System.Guid structureId, StructureNode body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Updates a structure node in the system.
        /// </summary>
        /// <returns>Returns the updated structure node.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<StructureNode>> StructuresNodesPutAsync(System.Guid structureId, StructureNode body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all the audit events of a structure.
        /// </summary>
        /// <returns>Returns the audit trail of a structure.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<AuditTrail>> StructuresAuditTrailsAsync(System.Guid structureId, int? version = null, System.Guid? auditorId = null, int? take = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a validation report of the structure.
        /// </summary>
        /// <returns>Returns the result of validation of the structure.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<SELRANO.SDK.Clients.ProblemDetails> StructuresValidationAsync(System.Guid structureId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a list of categories.
        /// </summary>
        /// <param name="name">The name to search for. This search will be integrated on the Name and DisplayName fields. If this field is set to null or empty all categories are returned.</param>
        /// <param name="skip">The number of results to skip.</param>
        /// <param name="take">The number of results to take.</param>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Category>> CategoriesGetAsync(string name = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Create a new category in the system.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesPostAsync(Category body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Update the details of a category.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Category> CategoriesPutAsync(Category body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a list of classifications.
        /// </summary>
        /// <param name="name">The name to search for. This search will be integrated on the Name and DisplayName fields. If this field is set to null or empty all classifications are returned.</param>
        /// <param name="skip">The number of results to skip.</param>
        /// <param name="take">The number of results to take.</param>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetClassifications>> ClassificationsGetAsync(string name = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Create a new classification in the system.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Classification> ClassificationsPostAsync(Classification body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Update the details of a classification.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Classification> ClassificationsPutAsync(Classification body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a list of classification elements.
        /// </summary>
        /// <param name="classificationId">The unique identifier of the classification.</param>
        /// <returns>The list of classification elements.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ClassificationElement>> ClassificationsElementsGetAsync(System.Guid classificationId, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Create a new classification element in the system.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsPostAsync(System.Guid classificationId, ClassificationElement body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Update a classification element.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClassificationElement> ClassificationsElementsPutAsync(System.Guid classificationId, ClassificationElement body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a list of property definitions filtered by the optional parameters.
        /// </summary>
        /// <param name="categoryId">(Optional) The category ID to use to search against the Category field in each TCO entity.</param>
        /// <param name="name">(Optional) The name to search for. This search will be integrated on the Name and DisplayName fields.</param>
        /// <param name="applicationRule">(Optional) The application rule where the property will be used.</param>
        /// <param name="skip">The number of results to skip.</param>
        /// <param name="take">The number of results to take.</param>
        /// <returns>The list of property definitions.</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PropertyDefinition>> PropertyDefinitionsGetAsync(System.Guid? categoryId = null, string name = null, ApplicationRule? applicationRule = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Creates a new property definition in the system.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsPostAsync(PropertyDefinition body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Update a property definition in the system.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertyDefinition> PropertyDefinitionsPutAsync(PropertyDefinition body = null, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Deliver the instruction image for the property definition with the identifier '{id}'
        /// </summary>
        /// <param name="id">The unique identifier of the property definition.</param>
        /// <returns>The instruction image</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">Returns the queried instruction image if the requested property definition has one. Returns either an empty 200 response, or a Not Found if the requested property definition has no instruction image.</exception>
        System.Threading.Tasks.Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImageGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets or updates the instruction image.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="SELRANO.SDK.Clients.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImagePutAsync(System.Guid id, FileParameter image = null, System.Threading.CancellationToken cancellationToken = default);
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ApplicationRule
    {

        [System.Runtime.Serialization.EnumMember(Value = @"structureNode")]
        StructureNode = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"design")]
        Design = 1,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum AspectType
    {

        [System.Runtime.Serialization.EnumMember(Value = @"custom")]
        Custom = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"standard")]
        Standard = 1,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ClassificationFormat
    {

        [System.Runtime.Serialization.EnumMember(Value = @"hierarchy")]
        Hierarchy = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"scale")]
        Scale = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"radio")]
        Radio = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"dropdown")]
        Dropdown = 3,

    }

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

}
