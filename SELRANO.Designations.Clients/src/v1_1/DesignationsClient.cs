/*
 * Implements the Designations API 1.1 as a wrapper over SELRANOClientBase with no fields of its
 * own. The constructor passes the HttpClient, base URL, authentication options and version text
 * "1.1" to the base. Each member turns its arguments into an HTTP method, a relative route, an
 * optional body and named query pairs for SendAsync. The members cover delete, get, post and put
 * for applier languages, aspects, designs and their objects, schemas, structures and their nodes,
 * structure groups, categories, classifications with their elements, and property definitions.
 * Only the instruction-image upload builds its own request content, a multipart form, before
 * handing it to SendAsync.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using SELRANO.SDK.Clients;

namespace SELRANO.Designations.Clients.v1_1
{
    /// <summary>
    /// Client of the Designations API 1.1. Each member sends one request through the shared helper
    /// of SELRANOClientBase; the route is the member name split into PascalCase segments.
    /// </summary>
    public class DesignationsClient : SELRANOClientBase, IDesignationsClient, IReadOnlyDesignationsClient
    {
        /// <summary>
        /// The version text "1.1" is fixed; the same HttpClient and options can serve the 1.0
        /// client, which passes "1.0" instead.
        /// </summary>
        public DesignationsClient(HttpClient httpClient, string baseUrl, SELRANOClientAuthenticationOptions options) : base(httpClient, baseUrl, options, "1.1") { }

        /// <summary>
        /// Deletes use the non-generic SendAsync with a null body, so the task carries no result.
        /// The Guid fills the route in its default hyphenated form, as in
        /// ApplierLanguages/xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
        /// </summary>
        public virtual Task ApplierLanguagesDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"ApplierLanguages/{id}", null, cancellationToken);

        public virtual Task AspectsDeleteAsync(Guid aspectId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Aspects/{aspectId}", null, cancellationToken);

        /// <summary>
        /// By-id get. A call with only a token binds to AspectsGetAsync(CancellationToken), the
        /// list overload, because this one requires aspectId.
        /// </summary>
        public virtual Task<Aspect> AspectsGetAsync(Guid aspectId, CancellationToken cancellationToken = default)
            => SendAsync<Aspect>(HttpMethod.Get, $"Aspects/{aspectId}", null, cancellationToken);

        public virtual Task DesignsDeleteAsync(Guid designId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Designs/{designId}", null, cancellationToken);

        /// <summary>
        /// version is an optional query value and is passed as a named pair even when null.
        /// DesignsGetAsync(g) binds here, because a Guid can't convert to the string name of the
        /// list overload.
        /// </summary>
        public virtual Task<Design> DesignsGetAsync(Guid designId, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<Design>(HttpMethod.Get, $"Designs/{designId}", null, cancellationToken, ("version", version));

        /// <summary>
        /// Nested routes carry both ids, parent first: the design id, then the object id.
        /// </summary>
        public virtual Task DesignsObjectsDeleteAsync(Guid designId, Guid objectId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Designs/{designId}/Objects/{objectId}", null, cancellationToken);

        /// <summary>
        /// DesignsObjectsGetAsync(d, o) binds here. DesignsObjectsGetAsync(d), or a call whose
        /// second argument is a string, binds to the paged list overload, because a string can't
        /// convert to Guid.
        /// </summary>
        public virtual Task<DesignObject> DesignsObjectsGetAsync(Guid designId, Guid objectId, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<DesignObject>(HttpMethod.Get, $"Designs/{designId}/Objects/{objectId}", null, cancellationToken, ("version", version));

        public virtual Task SchemasDeleteAsync(Guid schemaId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Schemas/{schemaId}", null, cancellationToken);

        public virtual Task<Schema> SchemasGetAsync(Guid schemaId, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<Schema>(HttpMethod.Get, $"Schemas/{schemaId}", null, cancellationToken, ("version", version));

        /// <summary>
        /// Removes one node; the route nests the node id under the schema id.
        /// </summary>
        public virtual Task SchemasNodesDeleteAsync(Guid schemaId, Guid nodeId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Schemas/{schemaId}/Nodes/{nodeId}", null, cancellationToken);

        /// <summary>
        /// SchemasNodesGetAsync(s, n) with two Guids binds here. SchemasNodesGetAsync(s, 3) binds
        /// to the node list with depth 3, because an int can't convert to Guid.
        /// </summary>
        public virtual Task<SchemaNode> SchemasNodesGetAsync(Guid schemaId, Guid nodeId, int? depth = null, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<SchemaNode>(HttpMethod.Get, $"Schemas/{schemaId}/Nodes/{nodeId}", null, cancellationToken, ("depth", depth), ("version", version));

        /// <summary>
        /// Puts one node to the route that names both ids. The overload
        /// SchemasNodesPutAsync(schemaId, IEnumerable&lt;SchemaNode&gt;) sends many nodes to the
        /// collection route instead. A call with two Guids and a node binds here, and a call with
        /// one Guid and a sequence binds there.
        /// </summary>
        public virtual Task<SchemaNode> SchemasNodesPutAsync(Guid schemaId, Guid nodeId, SchemaNode body = null, CancellationToken cancellationToken = default)
            => SendAsync<SchemaNode>(HttpMethod.Put, $"Schemas/{schemaId}/Nodes/{nodeId}", body, cancellationToken);

        public virtual Task StructureGroupsDeleteAsync(Guid structureGroupId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"StructureGroups/{structureGroupId}", null, cancellationToken);

        public virtual Task<StructureGroup> StructureGroupsGetAsync(Guid structureGroupId, CancellationToken cancellationToken = default)
            => SendAsync<StructureGroup>(HttpMethod.Get, $"StructureGroups/{structureGroupId}", null, cancellationToken);

        public virtual Task StructuresDeleteAsync(Guid structureId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Structures/{structureId}", null, cancellationToken);

        public virtual Task<Structure> StructuresGetAsync(Guid structureId, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<Structure>(HttpMethod.Get, $"Structures/{structureId}", null, cancellationToken, ("version", version));

        public virtual Task StructuresNodesDeleteAsync(Guid structureId, Guid nodeId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Structures/{structureId}/Nodes/{nodeId}", null, cancellationToken);

        /// <summary>
        /// Same overload pattern as the schema node get: a second Guid selects this single-node
        /// form, and a second int selects the node list with that depth.
        /// </summary>
        public virtual Task<StructureNode> StructuresNodesGetAsync(Guid structureId, Guid nodeId, int? depth = null, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<StructureNode>(HttpMethod.Get, $"Structures/{structureId}/Nodes/{nodeId}", null, cancellationToken, ("depth", depth), ("version", version));

        /// <summary>
        /// Node-level put for structures, addressed by both ids, with the node as the body.
        /// </summary>
        public virtual Task<StructureNode> StructuresNodesPutAsync(Guid structureId, Guid nodeId, StructureNode body = null, CancellationToken cancellationToken = default)
            => SendAsync<StructureNode>(HttpMethod.Put, $"Structures/{structureId}/Nodes/{nodeId}", body, cancellationToken);

        public virtual Task CategoriesDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Categories/{id}", null, cancellationToken);

        /// <summary>
        /// Categories, classifications and property definitions name their route parameter id
        /// rather than after the type, but the route is built the same way.
        /// </summary>
        public virtual Task<Category> CategoriesGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Get, $"Categories/{id}", null, cancellationToken);

        public virtual Task ClassificationsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Classifications/{id}", null, cancellationToken);

        public virtual Task<Classification> ClassificationsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Get, $"Classifications/{id}", null, cancellationToken);

        /// <summary>
        /// Element routes nest the element id under its classification id, and both are required.
        /// </summary>
        public virtual Task ClassificationsElementsDeleteAsync(Guid classificationId, Guid elementId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Classifications/{classificationId}/Elements/{elementId}", null, cancellationToken);

        public virtual Task<ClassificationElement> ClassificationsElementsGetAsync(Guid classificationId, Guid elementId, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Get, $"Classifications/{classificationId}/Elements/{elementId}", null, cancellationToken);

        public virtual Task PropertyDefinitionsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"PropertyDefinitions/{id}", null, cancellationToken);

        public virtual Task<PropertyDefinition> PropertyDefinitionsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Get, $"PropertyDefinitions/{id}", null, cancellationToken);

        /// <summary>
        /// Applier languages are read as one unfiltered list, with no query values.
        /// </summary>
        public virtual Task<ICollection<ApplierLanguage>> ApplierLanguagesGetAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<ApplierLanguage>>(HttpMethod.Get, "ApplierLanguages", null, cancellationToken);

        /// <summary>
        /// POST and PUT share the collection route and send the applier language as the body. No id
        /// is placed in the route, so the two calls differ only in their HTTP method.
        /// </summary>
        public virtual Task<ApplierLanguage> ApplierLanguagesPostAsync(ApplierLanguage body = null, CancellationToken cancellationToken = default)
            => SendAsync<ApplierLanguage>(HttpMethod.Post, "ApplierLanguages", body, cancellationToken);

        public virtual Task<ApplierLanguage> ApplierLanguagesPutAsync(ApplierLanguage body = null, CancellationToken cancellationToken = default)
            => SendAsync<ApplierLanguage>(HttpMethod.Put, "ApplierLanguages", body, cancellationToken);

        /// <summary>
        /// Returns the audit trail as a list of AuditTrail entries. auditorId, take and skip are
        /// optional query values, sent in that order after the id in the route.
        /// </summary>
        public virtual Task<ICollection<AuditTrail>> ApplierLanguagesAuditTrailsAsync(Guid id, Guid? auditorId = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"ApplierLanguages/{id}/AuditTrails", null, cancellationToken, ("auditorId", auditorId), ("take", take), ("skip", skip));

        public virtual Task<ICollection<Aspect>> AspectsGetAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Aspect>>(HttpMethod.Get, "Aspects", null, cancellationToken);

        public virtual Task<Aspect> AspectsPostAsync(Aspect body = null, CancellationToken cancellationToken = default)
            => SendAsync<Aspect>(HttpMethod.Post, "Aspects", body, cancellationToken);

        public virtual Task<Aspect> AspectsPutAsync(Aspect body = null, CancellationToken cancellationToken = default)
            => SendAsync<Aspect>(HttpMethod.Put, "Aspects", body, cancellationToken);

        /// <summary>
        /// Same query shape as the applier-language trail, with the aspect id in the route.
        /// </summary>
        public virtual Task<ICollection<AuditTrail>> AspectsAuditTrailsAsync(Guid aspectId, Guid? auditorId = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"Aspects/{aspectId}/AuditTrails", null, cancellationToken, ("auditorId", auditorId), ("take", take), ("skip", skip));

        /// <summary>
        /// Every filter is optional, and a call with only a token binds here. DesignsGetAsync(g)
        /// with a Guid binds to the by-id overload instead, because a Guid can't convert to the
        /// string name. The query pairs are name, structureId, structureVersion, skip, then take.
        /// </summary>
        public virtual Task<ICollection<Design>> DesignsGetAsync(string name = null, Guid? structureId = null, int? structureVersion = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Design>>(HttpMethod.Get, "Designs", null, cancellationToken, ("name", name), ("structureId", structureId), ("structureVersion", structureVersion), ("skip", skip), ("take", take));

        public virtual Task<Design> DesignsPostAsync(Design body = null, CancellationToken cancellationToken = default)
            => SendAsync<Design>(HttpMethod.Post, "Designs", body, cancellationToken);

        public virtual Task<Design> DesignsPutAsync(Design body = null, CancellationToken cancellationToken = default)
            => SendAsync<Design>(HttpMethod.Put, "Designs", body, cancellationToken);

        /// <summary>
        /// Reads the version list of one design. It takes no query values, so only the id in the
        /// route selects what comes back.
        /// </summary>
        public virtual Task<ICollection<VersionInformation>> DesignsVersionsAsync(Guid designId, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<VersionInformation>>(HttpMethod.Get, $"Designs/{designId}/Versions", null, cancellationToken);

        /// <summary>
        /// activeParameters is a Guid sequence passed to SendAsync as one named value; SendAsync
        /// decides how several Guids are written into the query. The other values follow in the
        /// order searchTerm, skip, take, version.
        /// </summary>
        public virtual Task<ICollection<DesignObject>> DesignsObjectsGetAsync(Guid designId, string searchTerm = null, IEnumerable<Guid> activeParameters = null, int? skip = null, int? take = null, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<DesignObject>>(HttpMethod.Get, $"Designs/{designId}/Objects", null, cancellationToken, ("searchTerm", searchTerm), ("activeParameters", activeParameters), ("skip", skip), ("take", take), ("version", version));

        /// <summary>
        /// POST and PUT for objects share the Objects route under the design id and carry the
        /// object as the body. They differ only in the HTTP method.
        /// </summary>
        public virtual Task<DesignObject> DesignsObjectsPostAsync(Guid designId, DesignObject body = null, CancellationToken cancellationToken = default)
            => SendAsync<DesignObject>(HttpMethod.Post, $"Designs/{designId}/Objects", body, cancellationToken);

        public virtual Task<DesignObject> DesignsObjectsPutAsync(Guid designId, DesignObject body = null, CancellationToken cancellationToken = default)
            => SendAsync<DesignObject>(HttpMethod.Put, $"Designs/{designId}/Objects", body, cancellationToken);

        /// <summary>
        /// A design's trail puts version first among its query pairs, then auditorId, take and
        /// skip, as the schema and structure trails do.
        /// </summary>
        public virtual Task<ICollection<AuditTrail>> DesignsAuditTrailsAsync(Guid designId, int? version = null, Guid? auditorId = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"Designs/{designId}/AuditTrails", null, cancellationToken, ("version", version), ("auditorId", auditorId), ("take", take), ("skip", skip));

        /// <summary>
        /// The validation result comes back as ProblemDetails through the generic SendAsync, like
        /// the structure validation call.
        /// </summary>
        public virtual Task<ProblemDetails> DesignsValidationAsync(Guid designId, CancellationToken cancellationToken = default)
            => SendAsync<ProblemDetails>(HttpMethod.Get, $"Designs/{designId}/Validation", null, cancellationToken);

        /// <summary>
        /// name, skip and take are optional. SchemasGetAsync(g) with a Guid binds to the by-id
        /// overload instead, because a Guid can't convert to string.
        /// </summary>
        public virtual Task<ICollection<Schema>> SchemasGetAsync(string name = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Schema>>(HttpMethod.Get, "Schemas", null, cancellationToken, ("name", name), ("skip", skip), ("take", take));

        public virtual Task<Schema> SchemasPostAsync(Schema body = null, CancellationToken cancellationToken = default)
            => SendAsync<Schema>(HttpMethod.Post, "Schemas", body, cancellationToken);

        public virtual Task<Schema> SchemasPutAsync(Schema body = null, CancellationToken cancellationToken = default)
            => SendAsync<Schema>(HttpMethod.Put, "Schemas", body, cancellationToken);

        public virtual Task<ICollection<VersionInformation>> SchemasVersionsAsync(Guid schemaId, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<VersionInformation>>(HttpMethod.Get, $"Schemas/{schemaId}/Versions", null, cancellationToken);

        /// <summary>
        /// Query pairs are depth, version, searchTerm. A second argument of type int binds here as
        /// depth, not to the single-node get.
        /// </summary>
        public virtual Task<ICollection<SchemaNode>> SchemasNodesGetAsync(Guid schemaId, int? depth = null, int? version = null, string searchTerm = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<SchemaNode>>(HttpMethod.Get, $"Schemas/{schemaId}/Nodes", null, cancellationToken, ("depth", depth), ("version", version), ("searchTerm", searchTerm));

        /// <summary>
        /// Posts one node into the schema's node collection, with the schema id in the route.
        /// </summary>
        public virtual Task<SchemaNode> SchemasNodesPostAsync(Guid schemaId, SchemaNode body = null, CancellationToken cancellationToken = default)
            => SendAsync<SchemaNode>(HttpMethod.Post, $"Schemas/{schemaId}/Nodes", body, cancellationToken);

        /// <summary>
        /// Collection put: the node sequence is the body, and the response is read as a collection
        /// of SchemaNode.
        /// </summary>
        public virtual Task<ICollection<SchemaNode>> SchemasNodesPutAsync(Guid schemaId, IEnumerable<SchemaNode> body = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<SchemaNode>>(HttpMethod.Put, $"Schemas/{schemaId}/Nodes", body, cancellationToken);

        public virtual Task<ICollection<AuditTrail>> SchemasAuditTrailsAsync(Guid schemaId, int? version = null, Guid? auditorId = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"Schemas/{schemaId}/AuditTrails", null, cancellationToken, ("version", version), ("auditorId", auditorId), ("take", take), ("skip", skip));

        public virtual Task<ICollection<StructureGroup>> StructureGroupsGetAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<StructureGroup>>(HttpMethod.Get, "StructureGroups", null, cancellationToken);

        public virtual Task<StructureGroup> StructureGroupsPostAsync(StructureGroup body = null, CancellationToken cancellationToken = default)
            => SendAsync<StructureGroup>(HttpMethod.Post, "StructureGroups", body, cancellationToken);

        public virtual Task<StructureGroup> StructureGroupsPutAsync(StructureGroup body = null, CancellationToken cancellationToken = default)
            => SendAsync<StructureGroup>(HttpMethod.Put, "StructureGroups", body, cancellationToken);

        public virtual Task<ICollection<AuditTrail>> StructureGroupsAuditTrailsAsync(Guid structureGroupId, Guid? auditorId = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"StructureGroups/{structureGroupId}/AuditTrails", null, cancellationToken, ("auditorId", auditorId), ("take", take), ("skip", skip));

        /// <summary>
        /// Same filter set as the schema list: name, skip, take. A Guid argument binds to the by-id
        /// get instead.
        /// </summary>
        public virtual Task<ICollection<Structure>> StructuresGetAsync(string name = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Structure>>(HttpMethod.Get, "Structures", null, cancellationToken, ("name", name), ("skip", skip), ("take", take));

        public virtual Task<Structure> StructuresPostAsync(Structure body = null, CancellationToken cancellationToken = default)
            => SendAsync<Structure>(HttpMethod.Post, "Structures", body, cancellationToken);

        public virtual Task<Structure> StructuresPutAsync(Structure body = null, CancellationToken cancellationToken = default)
            => SendAsync<Structure>(HttpMethod.Put, "Structures", body, cancellationToken);

        public virtual Task<ICollection<VersionInformation>> StructuresVersionsAsync(Guid structureId, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<VersionInformation>>(HttpMethod.Get, $"Structures/{structureId}/Versions", null, cancellationToken);

        public virtual Task<ICollection<StructureNode>> StructuresNodesGetAsync(Guid structureId, int? depth = null, int? version = null, string searchTerm = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<StructureNode>>(HttpMethod.Get, $"Structures/{structureId}/Nodes", null, cancellationToken, ("depth", depth), ("version", version), ("searchTerm", searchTerm));

        /// <summary>
        /// Adds one node under the structure whose id is in the route.
        /// </summary>
        public virtual Task<StructureNode> StructuresNodesPostAsync(Guid structureId, StructureNode body = null, CancellationToken cancellationToken = default)
            => SendAsync<StructureNode>(HttpMethod.Post, $"Structures/{structureId}/Nodes", body, cancellationToken);

        public virtual Task<ICollection<StructureNode>> StructuresNodesPutAsync(Guid structureId, StructureNode body = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<StructureNode>>(HttpMethod.Put, $"Structures/{structureId}/Nodes", body, cancellationToken);

        /// <summary>
        /// Version comes first, then auditorId, take and skip, matching the schema trail.
        /// </summary>
        public virtual Task<ICollection<AuditTrail>> StructuresAuditTrailsAsync(Guid structureId, int? version = null, Guid? auditorId = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"Structures/{structureId}/AuditTrails", null, cancellationToken, ("version", version), ("auditorId", auditorId), ("take", take), ("skip", skip));

        /// <summary>
        /// Structure validation is read as ProblemDetails, like the design validation call.
        /// </summary>
        public virtual Task<ProblemDetails> StructuresValidationAsync(Guid structureId, CancellationToken cancellationToken = default)
            => SendAsync<ProblemDetails>(HttpMethod.Get, $"Structures/{structureId}/Validation", null, cancellationToken);

        /// <summary>
        /// name, skip and take are optional. A Guid argument binds to the by-id get, because a Guid
        /// can't convert to string.
        /// </summary>
        public virtual Task<ICollection<Category>> CategoriesGetAsync(string name = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Category>>(HttpMethod.Get, "Categories", null, cancellationToken, ("name", name), ("skip", skip), ("take", take));

        public virtual Task<Category> CategoriesPostAsync(Category body = null, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Post, "Categories", body, cancellationToken);

        public virtual Task<Category> CategoriesPutAsync(Category body = null, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Put, "Categories", body, cancellationToken);

        /// <summary>
        /// The list is read as GetClassifications items, a different type from the Classification
        /// that the by-id get, post and put return.
        /// </summary>
        public virtual Task<ICollection<GetClassifications>> ClassificationsGetAsync(string name = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<GetClassifications>>(HttpMethod.Get, "Classifications", null, cancellationToken, ("name", name), ("skip", skip), ("take", take));

        public virtual Task<Classification> ClassificationsPostAsync(Classification body = null, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Post, "Classifications", body, cancellationToken);

        public virtual Task<Classification> ClassificationsPutAsync(Classification body = null, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Put, "Classifications", body, cancellationToken);

        /// <summary>
        /// Lists all elements of one classification. It takes no name or paging values, only the
        /// classification id in the route.
        /// </summary>
        public virtual Task<ICollection<ClassificationElement>> ClassificationsElementsGetAsync(Guid classificationId, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<ClassificationElement>>(HttpMethod.Get, $"Classifications/{classificationId}/Elements", null, cancellationToken);

        public virtual Task<ClassificationElement> ClassificationsElementsPostAsync(Guid classificationId, ClassificationElement body = null, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Post, $"Classifications/{classificationId}/Elements", body, cancellationToken);

        public virtual Task<ClassificationElement> ClassificationsElementsPutAsync(Guid classificationId, ClassificationElement body = null, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Put, $"Classifications/{classificationId}/Elements", body, cancellationToken);

        /// <summary>
        /// applicationRule is a nullable enum. Like the other values, it is handed to SendAsync as
        /// a named pair, and SendAsync decides how it is written. categoryId, name, skip and take
        /// are the other optional filters, sent in the order declared.
        /// </summary>
        public virtual Task<ICollection<PropertyDefinition>> PropertyDefinitionsGetAsync(Guid? categoryId = null, string name = null, ApplicationRule? applicationRule = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<PropertyDefinition>>(HttpMethod.Get, "PropertyDefinitions", null, cancellationToken, ("categoryId", categoryId), ("name", name), ("applicationRule", applicationRule), ("skip", skip), ("take", take));

        public virtual Task<PropertyDefinition> PropertyDefinitionsPostAsync(PropertyDefinition body = null, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Post, "PropertyDefinitions", body, cancellationToken);

        public virtual Task<PropertyDefinition> PropertyDefinitionsPutAsync(PropertyDefinition body = null, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Put, "PropertyDefinitions", body, cancellationToken);

        /// <summary>
        /// Reads the instruction image of one property definition with a GET to the
        /// InstructionImage route under its id.
        /// </summary>
        public virtual Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImageGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<PropertiesInstructionImage>(HttpMethod.Get, $"PropertyDefinitions/{id}/InstructionImage", null, cancellationToken);

        /// <summary>
        /// Sends the image as the "image" part of a multipart/form-data body.
        /// </summary>
        public virtual Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImagePutAsync(Guid id, FileParameter image = null, CancellationToken cancellationToken = default)
        {
            // The multipart body exists even when no image is given, so with a null image
            // SendAsync still receives a multipart body that has no parts.
            var content = new MultipartFormDataContent();
            if (image != null)
            {
                // StreamContent reads image.Data when the request is serialized, not here, so the
                // stream must stay open and readable until the returned task finishes.
                var part = new StreamContent(image.Data);
                // Content-Type is set on the part only when supplied. MediaTypeHeaderValue.Parse
                // throws FormatException on a malformed value, while a value such as image/png is
                // accepted.
                if (!string.IsNullOrEmpty(image.ContentType))
                    part.Headers.ContentType = MediaTypeHeaderValue.Parse(image.ContentType);
                // The form field is named image. A null FileName falls back to "image", but an
                // empty or whitespace name gets past ?? and makes Add throw ArgumentException.
                content.Add(part, "image", image.FileName ?? "image");
            }
            // The prepared multipart content goes to SendAsync in the body position, where the
            // other put calls pass a model object.
            return SendAsync<PropertiesInstructionImage>(HttpMethod.Put, $"PropertyDefinitions/{id}/InstructionImage", content, cancellationToken);
        }
    }
}
