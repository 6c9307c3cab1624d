/*
 * Gives the Designations API 1.0 client a constructor and a set of read calls, each of which
 * issues a single GET. The constructor hands the HttpClient, base URL, authentication options and
 * version text "1.0" to SELRANOClientBase. Item routes carry Guids in the path, and nested items
 * such as design objects or schema and structure nodes sit under their parent's id. Optional
 * version, depth, paging, auditor and search values travel as named query pairs. The class holds
 * no fields, so each call depends only on its arguments and the base client.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using SELRANO.SDK.Clients;

namespace SELRANO.Designations.Clients.v1_0
{
    /// <summary>
    /// Constructor and the read members of the Designations API 1.0 client that the generated part
    /// lacks, each one request through the shared helper of SELRANOClientBase.
    /// </summary>
    public partial class DesignationsClient
    {
        /// <summary>
        /// The version text "1.0" is fixed here; a different API version needs the client from that
        /// version's namespace.
        /// </summary>
        public DesignationsClient(HttpClient httpClient, string baseUrl, SELRANOClientAuthenticationOptions options) : base(httpClient, baseUrl, options, "1.0") { }

        /// <summary>
        /// By-id get. A call with only a token binds to the list overload
        /// AspectsGetAsync(CancellationToken) instead, because this overload requires aspectId.
        /// </summary>
        public virtual Task<Aspect> AspectsGetAsync(Guid aspectId, CancellationToken cancellationToken = default)
            => SendAsync<Aspect>(HttpMethod.Get, $"Aspects/{aspectId}", null, cancellationToken);

        /// <summary>
        /// version is optional and is handed to SendAsync as a named pair even when null; SendAsync
        /// decides what ends up in the query.
        /// </summary>
        public virtual Task<Design> DesignsGetAsync(Guid designId, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<Design>(HttpMethod.Get, $"Designs/{designId}", null, cancellationToken, ("version", version));

        /// <summary>
        /// DesignsObjectsGetAsync(d, o) binds here, because a Guid can't convert to the list
        /// overload's string searchTerm. DesignsObjectsGetAsync(d) binds to the list overload,
        /// because this one needs objectId.
        /// </summary>
        public virtual Task<DesignObject> DesignsObjectsGetAsync(Guid designId, Guid objectId, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<DesignObject>(HttpMethod.Get, $"Designs/{designId}/Objects/{objectId}", null, cancellationToken, ("version", version));

        public virtual Task<Schema> SchemasGetAsync(Guid schemaId, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<Schema>(HttpMethod.Get, $"Schemas/{schemaId}", null, cancellationToken, ("version", version));

        /// <summary>
        /// SchemasNodesGetAsync(s, n) with two Guids binds here. SchemasNodesGetAsync(s, 2) instead
        /// binds to the node list with depth 2, because an int can't convert to Guid. depth and
        /// version are sent in that order.
        /// </summary>
        public virtual Task<SchemaNode> SchemasNodesGetAsync(Guid schemaId, Guid nodeId, int? depth = null, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<SchemaNode>(HttpMethod.Get, $"Schemas/{schemaId}/Nodes/{nodeId}", null, cancellationToken, ("depth", depth), ("version", version));

        public virtual Task<StructureGroup> StructureGroupsGetAsync(Guid structureGroupId, CancellationToken cancellationToken = default)
            => SendAsync<StructureGroup>(HttpMethod.Get, $"StructureGroups/{structureGroupId}", null, cancellationToken);

        /// <summary>
        /// Takes an optional version in the same way as the design and schema gets. A call with
        /// only a token binds to the structure list overload.
        /// </summary>
        public virtual Task<Structure> StructuresGetAsync(Guid structureId, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<Structure>(HttpMethod.Get, $"Structures/{structureId}", null, cancellationToken, ("version", version));

        /// <summary>
        /// Overloads in the same way as the schema node get: a second Guid selects this single-node
        /// form, and a second int selects the node list with that depth.
        /// </summary>
        public virtual Task<StructureNode> StructuresNodesGetAsync(Guid structureId, Guid nodeId, int? depth = null, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<StructureNode>(HttpMethod.Get, $"Structures/{structureId}/Nodes/{nodeId}", null, cancellationToken, ("depth", depth), ("version", version));

        /// <summary>
        /// Applier languages are read as one unfiltered list; no by-id get exists in this client.
        /// </summary>
        public virtual Task<ICollection<ApplierLanguage>> ApplierLanguagesGetAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<ApplierLanguage>>(HttpMethod.Get, "ApplierLanguages", null, cancellationToken);

        /// <summary>
        /// The id goes in the route, and auditorId, take and skip follow as optional query pairs in
        /// that order.
        /// </summary>
        public virtual Task ApplierLanguagesAuditTrailsAsync(Guid id, Guid? auditorId = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Get, $"ApplierLanguages/{id}/AuditTrails", null, cancellationToken, ("auditorId", auditorId), ("take", take), ("skip", skip));

        public virtual Task<ICollection<Aspect>> AspectsGetAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Aspect>>(HttpMethod.Get, "Aspects", null, cancellationToken);

        public virtual Task AspectsAuditTrailsAsync(Guid aspectId, Guid? auditorId = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Get, $"Aspects/{aspectId}/AuditTrails", null, cancellationToken, ("auditorId", auditorId), ("take", take), ("skip", skip));

        /// <summary>
        /// Takes no filter or paging values, so the whole design list is requested. Because this
        /// overload takes no Guid, a call with only a token binds here.
        /// </summary>
        public virtual Task<ICollection<Design>> DesignsGetAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Design>>(HttpMethod.Get, "Designs", null, cancellationToken);

        public virtual Task<ICollection<VersionInformation>> DesignsVersionsAsync(Guid designId, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<VersionInformation>>(HttpMethod.Get, $"Designs/{designId}/Versions", null, cancellationToken);

        /// <summary>
        /// Lists the objects of one design. searchTerm, skip, take and version are all optional and
        /// are passed to SendAsync as named pairs in that order.
        /// </summary>
        public virtual Task<ICollection<DesignObject>> DesignsObjectsGetAsync(Guid designId, string searchTerm = null, int? skip = null, int? take = null, int? version = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<DesignObject>>(HttpMethod.Get, $"Designs/{designId}/Objects", null, cancellationToken, ("searchTerm", searchTerm), ("skip", skip), ("take", take), ("version", version));

        public virtual Task<ICollection<Schema>> SchemasGetAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Schema>>(HttpMethod.Get, "Schemas", null, cancellationToken);

        /// <summary>
        /// Reads the version list of one schema, addressed by the id in the route.
        /// </summary>
        public virtual Task<ICollection<VersionInformation>> SchemasVersionsAsync(Guid schemaId, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<VersionInformation>>(HttpMethod.Get, $"Schemas/{schemaId}/Versions", null, cancellationToken);

        /// <summary>
        /// Query pairs are depth, version, then searchTerm. Leaving them all null still passes all
        /// three pairs to SendAsync.
        /// </summary>
        public virtual Task<ICollection<SchemaNode>> SchemasNodesGetAsync(Guid schemaId, int? depth = null, int? version = null, string searchTerm = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<SchemaNode>>(HttpMethod.Get, $"Schemas/{schemaId}/Nodes", null, cancellationToken, ("depth", depth), ("version", version), ("searchTerm", searchTerm));

        /// <summary>
        /// Unlike the applier-language, aspect and structure-group audit calls, schema and
        /// structure trails also take a version, which comes first among the query pairs.
        /// </summary>
        public virtual Task SchemasAuditTrailsAsync(Guid schemaId, int? version = null, Guid? auditorId = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Get, $"Schemas/{schemaId}/AuditTrails", null, cancellationToken, ("version", version), ("auditorId", auditorId), ("take", take), ("skip", skip));

        public virtual Task<ICollection<StructureGroup>> StructureGroupsGetAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<StructureGroup>>(HttpMethod.Get, "StructureGroups", null, cancellationToken);

        /// <summary>
        /// Same query shape as the aspect audit trail: auditorId, take and skip after the id in the
        /// route.
        /// </summary>
        public virtual Task StructureGroupsAuditTrailsAsync(Guid structureGroupId, Guid? auditorId = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Get, $"StructureGroups/{structureGroupId}/AuditTrails", null, cancellationToken, ("auditorId", auditorId), ("take", take), ("skip", skip));

        public virtual Task<ICollection<Structure>> StructuresGetAsync(CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Structure>>(HttpMethod.Get, "Structures", null, cancellationToken);

        public virtual Task<ICollection<VersionInformation>> StructuresVersionsAsync(Guid structureId, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<VersionInformation>>(HttpMethod.Get, $"Structures/{structureId}/Versions", null, cancellationToken);

        /// <summary>
        /// Same query order as the schema node list: depth, version, searchTerm.
        /// </summary>
        public virtual Task<ICollection<StructureNode>> StructuresNodesGetAsync(Guid structureId, int? depth = null, int? version = null, string searchTerm = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<StructureNode>>(HttpMethod.Get, $"Structures/{structureId}/Nodes", null, cancellationToken, ("depth", depth), ("version", version), ("searchTerm", searchTerm));

        public virtual Task StructuresAuditTrailsAsync(Guid structureId, int? version = null, Guid? auditorId = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Get, $"Structures/{structureId}/AuditTrails", null, cancellationToken, ("version", version), ("auditorId", auditorId), ("take", take), ("skip", skip));

        /// <summary>
        /// The validation result is read as ProblemDetails through the generic SendAsync, in the
        /// same way as any other typed response.
        /// </summary>
        public virtual Task<ProblemDetails> StructuresValidationAsync(Guid structureId, CancellationToken cancellationToken = default)
            => SendAsync<ProblemDetails>(HttpMethod.Get, $"Structures/{structureId}/Validation", null, cancellationToken);
    }
}
