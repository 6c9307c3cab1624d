/*
 * Exposes an assets HTTP API as typed C# calls: each method picks an HTTP verb and a relative
 * path, attaches an optional body and a list of named query values, and returns the task from the
 * inherited SendAsync, whose generic argument fixes the result type. The resources are categories,
 * classifications with their elements, equipment, main systems, organizations, plants and property
 * definitions. Each resource repeats one layout of list, create, replace, fetch and delete, plus
 * read-only side paths such as audit trails, file references and unique values. The class declares
 * no fields, so its methods carry no state between calls and need no particular call order.
 */
namespace SELRANO.Assets.Clients.v1_4
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using SELRANO.SDK.Clients;

    /// <summary>
    /// Client of the Assets API, version 1.4. Every member is one request through the shared helper
    /// of SELRANOClientBase: POST and PUT send the whole record to the collection path, the other
    /// members address the record by its id in the path and pass their filters as query values.
    /// </summary>
    public class AssetsClient : SELRANOClientBase, IAssetsClient, IReadOnlyAssetsClient
    {
        /// <summary>
        /// Hands the caller's HttpClient, base URL and authentication options to SELRANOClientBase
        /// together with the fixed text "1.4". The body is empty, so the class adds no state of its
        /// own beyond what the base keeps from these four values.
        /// </summary>
        public AssetsClient(HttpClient httpClient, string baseUrl, SELRANOClientAuthenticationOptions options) : base(httpClient, baseUrl, options, "1.4") { }

        /// <summary>
        /// Pairs each filter with its query name in a tuple whose text matches the parameter name,
        /// so renaming the parameter leaves the query name alone but editing the string changes it.
        /// Null filters are still passed to SendAsync as tuples rather than dropped here. It shares
        /// its name with the Guid overload below: CategoriesGetAsync() or CategoriesGetAsync(null)
        /// resolves here, because Guid is not nullable, while a Guid argument resolves to the
        /// single-record fetch.
        /// </summary>
        public virtual Task<ICollection<Category>> CategoriesGetAsync(string name = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Category>>(HttpMethod.Get, "Categories", null, cancellationToken, ("name", name), ("skip", skip), ("take", take));

        /// <summary>
        /// Sends body to the bare collection path with no id in the path, passing it through as
        /// given, including when it is null.
        /// </summary>
        public virtual Task<Category> CategoriesPostAsync(Category body = null, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Post, "Categories", body, cancellationToken);

        /// <summary>
        /// Replacement also targets the bare collection path rather than Categories/{id}, so which
        /// record is replaced is decided only by the contents of body, never by an argument of this
        /// method.
        /// </summary>
        public virtual Task<Category> CategoriesPutAsync(Category body = null, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Put, "Categories", body, cancellationToken);

        /// <summary>
        /// Interpolation formats the Guid with its default ToString, the 36-character lower-case
        /// hyphenated form, so the path is "Categories/" (11 characters) plus those 36, 47
        /// characters in all.
        /// </summary>
        public virtual Task<Category> CategoriesGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Get, $"Categories/{id}", null, cancellationToken);

        /// <summary>
        /// Calls the non-generic SendAsync, so the returned Task carries no value and only signals
        /// completion or failure of the request.
        /// </summary>
        public virtual Task CategoriesDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Categories/{id}", null, cancellationToken);

        /// <summary>
        /// ids, excludeIds and formats are each handed over as one tuple holding the whole
        /// sequence; this method does no expansion of them into separate values. The tuples follow
        /// the parameter order, with name first and order last.
        /// </summary>
        public virtual Task<ICollection<GetClassifications>> ClassificationsGetAsync(string name = null, int? skip = null, int? take = null, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, IEnumerable<ClassificationFormat> formats = null, string order = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<GetClassifications>>(HttpMethod.Get, "Classifications", null, cancellationToken, ("name", name), ("skip", skip), ("take", take), ("ids", ids), ("excludeIds", excludeIds), ("formats", formats), ("order", order));

        public virtual Task<Classification> ClassificationsPostAsync(Classification body = null, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Post, "Classifications", body, cancellationToken);

        public virtual Task<Classification> ClassificationsPutAsync(Classification body = null, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Put, "Classifications", body, cancellationToken);

        public virtual Task<Classification> ClassificationsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Get, $"Classifications/{id}", null, cancellationToken);

        public virtual Task ClassificationsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Classifications/{id}", null, cancellationToken);

        /// <summary>
        /// Elements live under one classification: classificationId becomes the second path segment
        /// and no query values are passed, so nothing on this side pages or filters the result.
        /// </summary>
        public virtual Task<ICollection<ClassificationElement>> ClassificationsElementsGetAsync(Guid classificationId, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<ClassificationElement>>(HttpMethod.Get, $"Classifications/{classificationId}/Elements", null, cancellationToken);

        public virtual Task<ClassificationElement> ClassificationsElementsPostAsync(Guid classificationId, ClassificationElement body = null, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Post, $"Classifications/{classificationId}/Elements", body, cancellationToken);

        /// <summary>
        /// The path names only the parent classification, so for this replacement the element's own
        /// identity can come only from body.
        /// </summary>
        public virtual Task<ClassificationElement> ClassificationsElementsPutAsync(Guid classificationId, ClassificationElement body = null, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Put, $"Classifications/{classificationId}/Elements", body, cancellationToken);

        /// <summary>
        /// The path takes parent first, then element. Because both arguments are Guid, swapping
        /// them still compiles but addresses a different path, so named arguments are the safer way
        /// to call it.
        /// </summary>
        public virtual Task<ClassificationElement> ClassificationsElementsGetAsync(Guid classificationId, Guid elementId, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Get, $"Classifications/{classificationId}/Elements/{elementId}", null, cancellationToken);

        public virtual Task ClassificationsElementsDeleteAsync(Guid classificationId, Guid elementId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Classifications/{classificationId}/Elements/{elementId}", null, cancellationToken);

        /// <summary>
        /// fieldNames has no default, so it must always be supplied. The fixed UniqueValues segment
        /// occupies the place the Guid takes in Classifications/{id}.
        /// </summary>
        public virtual Task<ICollection<UniqueValues>> ClassificationsUniqueValuesAsync(IEnumerable<string> fieldNames, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, "Classifications/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("ids", ids), ("excludeIds", excludeIds));

        /// <summary>
        /// Sends 29 query tuples in parameter order. mainSystemId (one Guid) and mainSystemIds (one
        /// string) go out under separate names, so several main systems must be written by the
        /// caller into that single text value, whereas plantIds, ids and the owner, operator and
        /// manufacturer filters take IEnumerable&lt;Guid&gt;. Each date range has a From and a To
        /// name, and this method checks neither that both are set nor that From precedes To.
        /// </summary>
        public virtual Task<ICollection<Equipment>> EquipmentGetAsync(int? skip = null, int? take = null, string name = null, bool? isInvalid = null, string serialNumber = null, string type = null, string series = null, string itemNumber = null, Guid? mainSystemId = null, Guid? designObjectId = null, string mainSystemIds = null, Guid? plantId = null, IEnumerable<Guid> plantIds = null, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, IEnumerable<Guid> objectOwnerIds = null, IEnumerable<Guid> manufacturerIds = null, IEnumerable<Guid> operatorIds = null, IEnumerable<Guid> ownerIds = null, DateTime? dateOfManufactureFrom = null, DateTime? dateOfManufactureTo = null, DateTime? dateOfInstallationFrom = null, DateTime? dateOfInstallationTo = null, DateTime? startOfWarrantyFrom = null, DateTime? startOfWarrantyTo = null, DateTime? endOfWarrantyFrom = null, DateTime? endOfWarrantyTo = null, string properties = null, string order = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Equipment>>(HttpMethod.Get, "Equipment", null, cancellationToken, ("skip", skip), ("take", take), ("name", name), ("isInvalid", isInvalid), ("serialNumber", serialNumber), ("type", type), ("series", series), ("itemNumber", itemNumber), ("mainSystemId", mainSystemId), ("designObjectId", designObjectId), ("mainSystemIds", mainSystemIds), ("plantId", plantId), ("plantIds", plantIds), ("ids", ids), ("excludeIds", excludeIds), ("objectOwnerIds", objectOwnerIds), ("manufacturerIds", manufacturerIds), ("operatorIds", operatorIds), ("ownerIds", ownerIds), ("dateOfManufactureFrom", dateOfManufactureFrom), ("dateOfManufactureTo", dateOfManufactureTo), ("dateOfInstallationFrom", dateOfInstallationFrom), ("dateOfInstallationTo", dateOfInstallationTo), ("startOfWarrantyFrom", startOfWarrantyFrom), ("startOfWarrantyTo", startOfWarrantyTo), ("endOfWarrantyFrom", endOfWarrantyFrom), ("endOfWarrantyTo", endOfWarrantyTo), ("properties", properties), ("order", order));

        public virtual Task<Equipment> EquipmentPostAsync(Equipment body = null, CancellationToken cancellationToken = default)
            => SendAsync<Equipment>(HttpMethod.Post, "Equipment", body, cancellationToken);

        public virtual Task<Equipment> EquipmentPutAsync(Equipment body = null, CancellationToken cancellationToken = default)
            => SendAsync<Equipment>(HttpMethod.Put, "Equipment", body, cancellationToken);

        public virtual Task<Equipment> EquipmentGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Equipment>(HttpMethod.Get, $"Equipment/{id}", null, cancellationToken);

        public virtual Task EquipmentDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Equipment/{id}", null, cancellationToken);

        /// <summary>
        /// The record id goes in the path and the filters in the query. Here take comes before
        /// skip, unlike the list methods, so EquipmentAuditTrailsAsync(id, null, null, null, 50,
        /// 100) asks for take 50 and skip 100; named arguments avoid swapping page size and offset.
        /// </summary>
        public virtual Task<ICollection<AuditTrail>> EquipmentAuditTrailsAsync(Guid id, Guid? auditorId = null, DateTime? timestampFrom = null, DateTime? timestampTo = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"Equipment/{id}/AuditTrails", null, cancellationToken, ("auditorId", auditorId), ("timestampFrom", timestampFrom), ("timestampTo", timestampTo), ("take", take), ("skip", skip));

        /// <summary>
        /// Pages with skip and take and filters by name under the equipment's own path. Main
        /// systems, organizations and plants repeat the same shape with their own collection
        /// segment.
        /// </summary>
        public virtual Task<ICollection<GetFileDefinition>> EquipmentFileReferencesGetAsync(Guid id, int? skip = null, int? take = null, string name = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<GetFileDefinition>>(HttpMethod.Get, $"Equipment/{id}/FileReferences", null, cancellationToken, ("skip", skip), ("take", take), ("name", name));

        /// <summary>
        /// Sends ids, skip and take as query values with no id in the path. The response is typed
        /// as SELRANO.SDK.Clients.ProblemDetails, written in full in both the return type and the
        /// generic argument.
        /// </summary>
        public virtual Task<SELRANO.SDK.Clients.ProblemDetails> EquipmentValidationAsync(IEnumerable<Guid> ids = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<SELRANO.SDK.Clients.ProblemDetails>(HttpMethod.Get, "Equipment/Validation", null, cancellationToken, ("ids", ids), ("skip", skip), ("take", take));

        public virtual Task<ICollection<UniqueValues>> EquipmentUniqueValuesAsync(IEnumerable<string> fieldNames, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, "Equipment/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("ids", ids), ("excludeIds", excludeIds));

        /// <summary>
        /// Posts a null body. Both Guids go in the path, equipment id first and fileId second, and
        /// the response is typed as Reference.
        /// </summary>
        public virtual Task<Reference> EquipmentFileReferencesPostAsync(Guid id, Guid fileId, CancellationToken cancellationToken = default)
            => SendAsync<Reference>(HttpMethod.Post, $"Equipment/{id}/FileReferences/{fileId}", null, cancellationToken);

        /// <summary>
        /// Uses the same two-Guid path as the POST above, so the same pair of arguments addresses
        /// the same path for both calls.
        /// </summary>
        public virtual Task EquipmentFileReferencesDeleteAsync(Guid id, Guid fileId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Equipment/{id}/FileReferences/{fileId}", null, cancellationToken);

        /// <summary>
        /// Sends 31 query tuples, the most of any method here. Unlike EquipmentGetAsync, ids and
        /// plantIds are single strings, while excludeIds, designIds and the owner, operator and
        /// manufacturer filters are Guid sequences. The bounding box comes as four independent
        /// doubles, and nothing here checks that a minimum lies below its maximum or that all four
        /// are given.
        /// </summary>
        public virtual Task<ICollection<MainSystem>> MainSystemsGetAsync(int? skip = null, int? take = null, string name = null, Guid? plantId = null, string ids = null, string plantIds = null, IEnumerable<Guid> excludeIds = null, IEnumerable<Guid> objectOwnerIds = null, IEnumerable<Guid> manufacturerIds = null, IEnumerable<Guid> operatorIds = null, IEnumerable<Guid> ownerIds = null, IEnumerable<Guid> designIds = null, IEnumerable<string> countries = null, IEnumerable<string> regions = null, DateTime? operationalSinceFrom = null, DateTime? operationalSinceTo = null, DateTime? dateOfManufactureFrom = null, DateTime? dateOfManufactureTo = null, DateTime? startOfWarrantyFrom = null, DateTime? startOfWarrantyTo = null, DateTime? endOfWarrantyFrom = null, DateTime? endOfWarrantyTo = null, string properties = null, string order = null, IEnumerable<string> series = null, IEnumerable<string> serialNumbers = null, IEnumerable<string> types = null, double? minLatitude = null, double? maxLatitude = null, double? minLongitude = null, double? maxLongitude = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<MainSystem>>(HttpMethod.Get, "MainSystems", null, cancellationToken, ("skip", skip), ("take", take), ("name", name), ("plantId", plantId), ("ids", ids), ("plantIds", plantIds), ("excludeIds", excludeIds), ("objectOwnerIds", objectOwnerIds), ("manufacturerIds", manufacturerIds), ("operatorIds", operatorIds), ("ownerIds", ownerIds), ("designIds", designIds), ("countries", countries), ("regions", regions), ("operationalSinceFrom", operationalSinceFrom), ("operationalSinceTo", operationalSinceTo), ("dateOfManufactureFrom", dateOfManufactureFrom), ("dateOfManufactureTo", dateOfManufactureTo), ("startOfWarrantyFrom", startOfWarrantyFrom), ("startOfWarrantyTo", startOfWarrantyTo), ("endOfWarrantyFrom", endOfWarrantyFrom), ("endOfWarrantyTo", endOfWarrantyTo), ("properties", properties), ("order", order), ("series", series), ("serialNumbers", serialNumbers), ("types", types), ("minLatitude", minLatitude), ("maxLatitude", maxLatitude), ("minLongitude", minLongitude), ("maxLongitude", maxLongitude));

        public virtual Task<MainSystem> MainSystemsPostAsync(MainSystem body = null, CancellationToken cancellationToken = default)
            => SendAsync<MainSystem>(HttpMethod.Post, "MainSystems", body, cancellationToken);

        /// <summary>
        /// A MainSystem created with new already holds a fresh Location in Address, whose Latitude
        /// and Longitude are non-nullable doubles that start at 0. A replacement that never touches
        /// Address therefore still carries an address object with those coordinates.
        /// </summary>
        public virtual Task<MainSystem> MainSystemsPutAsync(MainSystem body = null, CancellationToken cancellationToken = default)
            => SendAsync<MainSystem>(HttpMethod.Put, "MainSystems", body, cancellationToken);

        public virtual Task<MainSystem> MainSystemsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<MainSystem>(HttpMethod.Get, $"MainSystems/{id}", null, cancellationToken);

        public virtual Task MainSystemsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"MainSystems/{id}", null, cancellationToken);

        /// <summary>
        /// Overloaded with the next method: this one puts a single Guid in the path and types the
        /// result as DesignObject items for that one main system.
        /// </summary>
        public virtual Task<ICollection<DesignObject>> MainSystemsDesignObjectsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<DesignObject>>(HttpMethod.Get, $"MainSystems/{id}/DesignObjects", null, cancellationToken);

        /// <summary>
        /// Takes a sequence instead and sends it as the mainSystemIds query value on the fixed
        /// MainSystems/DesignObjects path. Passing a List&lt;Guid&gt; selects this overload and a
        /// lone Guid selects the one above.
        /// </summary>
        public virtual Task<ICollection<MainSystemDesignObjects>> MainSystemsDesignObjectsGetAsync(IEnumerable<Guid> mainSystemIds, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<MainSystemDesignObjects>>(HttpMethod.Get, "MainSystems/DesignObjects", null, cancellationToken, ("mainSystemIds", mainSystemIds));

        /// <summary>
        /// The response is read as a plain string, not a record type; PlantsDesignationAsync does
        /// the same for plants.
        /// </summary>
        public virtual Task<string> MainSystemsDesignationAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<string>(HttpMethod.Get, $"MainSystems/{id}/Designation", null, cancellationToken);

        public virtual Task<ICollection<GetFileDefinition>> MainSystemsFileReferencesGetAsync(Guid id, int? skip = null, int? take = null, string name = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<GetFileDefinition>>(HttpMethod.Get, $"MainSystems/{id}/FileReferences", null, cancellationToken, ("skip", skip), ("take", take), ("name", name));

        public virtual Task<ICollection<AuditTrail>> MainSystemsAuditTrailsAsync(Guid id, Guid? auditorId = null, DateTime? timestampFrom = null, DateTime? timestampTo = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"MainSystems/{id}/AuditTrails", null, cancellationToken, ("auditorId", auditorId), ("timestampFrom", timestampFrom), ("timestampTo", timestampTo), ("take", take), ("skip", skip));

        public virtual Task<ICollection<UniqueValues>> MainSystemsUniqueValuesAsync(IEnumerable<string> fieldNames, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, "MainSystems/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("ids", ids), ("excludeIds", excludeIds));

        public virtual Task<Reference> MainSystemsFileReferencesPostAsync(Guid id, Guid fileId, CancellationToken cancellationToken = default)
            => SendAsync<Reference>(HttpMethod.Post, $"MainSystems/{id}/FileReferences/{fileId}", null, cancellationToken);

        public virtual Task MainSystemsFileReferencesDeleteAsync(Guid id, Guid fileId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"MainSystems/{id}/FileReferences/{fileId}", null, cancellationToken);

        /// <summary>
        /// type and types are both IEnumerable&lt;OrganisationType&gt; but go out under two query
        /// names, so setting one does not fill the other. OrganisationType is a global alias for
        /// the v1_5 OrganizationType enum, so the values come from that enum.
        /// </summary>
        public virtual Task<ICollection<Organization>> OrganizationsGetAsync(int? skip = null, int? take = null, string name = null, IEnumerable<OrganisationType> type = null, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, IEnumerable<Guid> objectOwnerIds = null, IEnumerable<string> countries = null, IEnumerable<string> regions = null, IEnumerable<OrganisationType> types = null, string properties = null, string order = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Organization>>(HttpMethod.Get, "Organizations", null, cancellationToken, ("skip", skip), ("take", take), ("name", name), ("type", type), ("ids", ids), ("excludeIds", excludeIds), ("objectOwnerIds", objectOwnerIds), ("countries", countries), ("regions", regions), ("types", types), ("properties", properties), ("order", order));

        /// <summary>
        /// Organization marks name and objectOwner Required.Always and starts ObjectOwner as a new
        /// Reference and Address as a new Location. A body from new Organization() therefore
        /// already holds both objects, but its Name is null.
        /// </summary>
        public virtual Task<Organization> OrganizationsPostAsync(Organization body = null, CancellationToken cancellationToken = default)
            => SendAsync<Organization>(HttpMethod.Post, "Organizations", body, cancellationToken);

        public virtual Task<Organization> OrganizationsPutAsync(Organization body = null, CancellationToken cancellationToken = default)
            => SendAsync<Organization>(HttpMethod.Put, "Organizations", body, cancellationToken);

        public virtual Task<Organization> OrganizationsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Organization>(HttpMethod.Get, $"Organizations/{id}", null, cancellationToken);

        public virtual Task OrganizationsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Organizations/{id}", null, cancellationToken);

        public virtual Task<ICollection<GetFileDefinition>> OrganizationsFileReferencesGetAsync(Guid id, int? skip = null, int? take = null, string name = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<GetFileDefinition>>(HttpMethod.Get, $"Organizations/{id}/FileReferences", null, cancellationToken, ("skip", skip), ("take", take), ("name", name));

        public virtual Task<ICollection<AuditTrail>> OrganizationsAuditTrailsAsync(Guid id, Guid? auditorId = null, DateTime? timestampFrom = null, DateTime? timestampTo = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"Organizations/{id}/AuditTrails", null, cancellationToken, ("auditorId", auditorId), ("timestampFrom", timestampFrom), ("timestampTo", timestampTo), ("take", take), ("skip", skip));

        public virtual Task<ICollection<UniqueValues>> OrganizationsUniqueValuesAsync(IEnumerable<string> fieldNames, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, "Organizations/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("ids", ids), ("excludeIds", excludeIds));

        public virtual Task<Reference> OrganizationsFileReferencesPostAsync(Guid id, Guid fileId, CancellationToken cancellationToken = default)
            => SendAsync<Reference>(HttpMethod.Post, $"Organizations/{id}/FileReferences/{fileId}", null, cancellationToken);

        public virtual Task OrganizationsFileReferencesDeleteAsync(Guid id, Guid fileId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Organizations/{id}/FileReferences/{fileId}", null, cancellationToken);

        /// <summary>
        /// Sends 18 query tuples. country and region each take one string while countries and
        /// regions take sequences, and each of the four goes out under its own name. As in
        /// MainSystemsGetAsync, ids is a single string, and organizationId is one optional Guid.
        /// </summary>
        public virtual Task<ICollection<Plant>> PlantsGetAsync(int? skip = null, int? take = null, string name = null, string country = null, string region = null, Guid? organizationId = null, string ids = null, IEnumerable<Guid> excludeIds = null, IEnumerable<Guid> objectOwnerIds = null, IEnumerable<Guid> operatorIds = null, IEnumerable<Guid> ownerIds = null, IEnumerable<PlantType> types = null, IEnumerable<string> countries = null, IEnumerable<string> regions = null, DateTime? operationalSinceFrom = null, DateTime? operationalSinceTo = null, string properties = null, string order = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Plant>>(HttpMethod.Get, "Plants", null, cancellationToken, ("skip", skip), ("take", take), ("name", name), ("country", country), ("region", region), ("organizationId", organizationId), ("ids", ids), ("excludeIds", excludeIds), ("objectOwnerIds", objectOwnerIds), ("operatorIds", operatorIds), ("ownerIds", ownerIds), ("types", types), ("countries", countries), ("regions", regions), ("operationalSinceFrom", operationalSinceFrom), ("operationalSinceTo", operationalSinceTo), ("properties", properties), ("order", order));

        public virtual Task<Plant> PlantsPostAsync(Plant body = null, CancellationToken cancellationToken = default)
            => SendAsync<Plant>(HttpMethod.Post, "Plants", body, cancellationToken);

        public virtual Task<Plant> PlantsPutAsync(Plant body = null, CancellationToken cancellationToken = default)
            => SendAsync<Plant>(HttpMethod.Put, "Plants", body, cancellationToken);

        public virtual Task<Plant> PlantsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Plant>(HttpMethod.Get, $"Plants/{id}", null, cancellationToken);

        public virtual Task PlantsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Plants/{id}", null, cancellationToken);

        public virtual Task<string> PlantsDesignationAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<string>(HttpMethod.Get, $"Plants/{id}/Designation", null, cancellationToken);

        public virtual Task<ICollection<GetFileDefinition>> PlantsFileReferencesGetAsync(Guid id, int? skip = null, int? take = null, string name = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<GetFileDefinition>>(HttpMethod.Get, $"Plants/{id}/FileReferences", null, cancellationToken, ("skip", skip), ("take", take), ("name", name));

        public virtual Task<ICollection<AuditTrail>> PlantsAuditTrailsAsync(Guid id, Guid? auditorId = null, DateTime? timestampFrom = null, DateTime? timestampTo = null, int? take = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"Plants/{id}/AuditTrails", null, cancellationToken, ("auditorId", auditorId), ("timestampFrom", timestampFrom), ("timestampTo", timestampTo), ("take", take), ("skip", skip));

        public virtual Task<ICollection<UniqueValues>> PlantsUniqueValuesAsync(IEnumerable<string> fieldNames, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, "Plants/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("ids", ids), ("excludeIds", excludeIds));

        public virtual Task<Reference> PlantsFileReferencesPostAsync(Guid id, Guid fileId, CancellationToken cancellationToken = default)
            => SendAsync<Reference>(HttpMethod.Post, $"Plants/{id}/FileReferences/{fileId}", null, cancellationToken);

        public virtual Task PlantsFileReferencesDeleteAsync(Guid id, Guid fileId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Plants/{id}/FileReferences/{fileId}", null, cancellationToken);

        /// <summary>
        /// applicationRule is a plain string rather than the ApplicationRule enum, so this method
        /// converts no enum to text. The enum's serialized names are organization, plant,
        /// mainSystem and equipment. Here skip and take come last, after the filters.
        /// </summary>
        public virtual Task<ICollection<PropertyDefinition>> PropertyDefinitionsGetAsync(Guid? categoryId = null, string name = null, string applicationRule = null, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<PropertyDefinition>>(HttpMethod.Get, "PropertyDefinitions", null, cancellationToken, ("categoryId", categoryId), ("name", name), ("applicationRule", applicationRule), ("skip", skip), ("take", take));

        public virtual Task<PropertyDefinition> PropertyDefinitionsPostAsync(PropertyDefinition body = null, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Post, "PropertyDefinitions", body, cancellationToken);

        public virtual Task<PropertyDefinition> PropertyDefinitionsPutAsync(PropertyDefinition body = null, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Put, "PropertyDefinitions", body, cancellationToken);

        public virtual Task<PropertyDefinition> PropertyDefinitionsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Get, $"PropertyDefinitions/{id}", null, cancellationToken);

        public virtual Task PropertyDefinitionsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"PropertyDefinitions/{id}", null, cancellationToken);

        /// <summary>
        /// Types the response as PropertiesInstructionImage, the same type the PUT below returns.
        /// </summary>
        public virtual Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImageGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<PropertiesInstructionImage>(HttpMethod.Get, $"PropertyDefinitions/{id}/InstructionImage", null, cancellationToken);

        /// <summary>
        /// Unlike every other member, this one builds its body itself: a MultipartFormDataContent
        /// with one part named "image", holding a StreamContent over image.Data and the file name
        /// from image.FileName, or "image" when FileName is null. StreamContent wraps the stream
        /// rather than copying it, so the stream is read when the request content is sent and must
        /// still be readable and positioned at the data then.
        /// </summary>
        public virtual Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImagePutAsync(Guid id, FileParameter image = null, CancellationToken cancellationToken = default)
            => SendAsync<PropertiesInstructionImage>(HttpMethod.Put, $"PropertyDefinitions/{id}/InstructionImage", new MultipartFormDataContent { { new StreamContent(image.Data), "image", image.FileName ?? "image" } }, cancellationToken);
    }
}
