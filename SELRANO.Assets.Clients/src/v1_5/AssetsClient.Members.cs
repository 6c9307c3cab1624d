/*
 * Maps each call onto a single HTTP request against the asset service's resource routes, one
 * method per route and verb. Every method except the constructor is one SendAsync call, given the
 * verb, a relative route with any Guid ids put in by string interpolation, a body or null, the
 * cancellation token, and last the query arguments as (name, value) tuples in the order of the
 * method's parameters. The routes cover categories, classifications and their elements, equipment,
 * main systems, organizations, plants and property definitions, and several of these carry nested
 * file references, audit trails and unique-value lookups. No state is kept here, no call order is
 * needed, and every method is virtual so a subclass can replace any single route.
 */
namespace SELRANO.Assets.Clients.v1_5
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using SELRANO.SDK.Clients;

    /// <summary>
    /// The members of AssetsClient that AssetsClient.cs does not hold, each one request through the
    /// shared helper of SELRANOClientBase, with the same routes as version 1.4.
    /// </summary>
    public partial class AssetsClient
    {
        /// <summary>
        /// Hands the HTTP client, base URL and authentication options unchanged to the base
        /// constructor, together with the version string "1.5". Nothing is stored at this level, so
        /// every request method below relies on what the base keeps from these arguments.
        /// </summary>
        public AssetsClient(HttpClient httpClient, string baseUrl, SELRANOClientAuthenticationOptions options) : base(httpClient, baseUrl, options, "1.5") { }

        /// <summary>
        /// GET on "Categories". Take is required and name and skip are optional; all three go to
        /// SendAsync as tuples in the order take, name, skip. For example, CategoriesGetAsync(20,
        /// "Pumps") passes ("take", 20), ("name", "Pumps"), ("skip", null).
        /// </summary>
        public virtual Task<ICollection<Category>> CategoriesGetAsync(int take, string name = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Category>>(HttpMethod.Get, "Categories", null, cancellationToken, ("take", take), ("name", name), ("skip", skip));

        /// <summary>
        /// Creates a category. The body object becomes the content of a POST on the collection
        /// route, and the Category that SendAsync reads back is the result.
        /// </summary>
        public virtual Task<Category> CategoriesPostAsync(Category body = null, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Post, "Categories", body, cancellationToken);

        /// <summary>
        /// The update is a PUT on the collection route, not on "Categories/{id}", so the category
        /// to change is known only from what the body carries.
        /// </summary>
        public virtual Task<Category> CategoriesPutAsync(Category body = null, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Put, "Categories", body, cancellationToken);

        /// <summary>
        /// Overload of the list method, chosen when a Guid is passed where the list takes an int.
        /// Interpolation formats the Guid in its default hyphenated form, e.g.
        /// "Categories/0f8fad5b-d9cb-469f-a165-70867728950e".
        /// </summary>
        public virtual Task<Category> CategoriesGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Category>(HttpMethod.Get, $"Categories/{id}", null, cancellationToken);

        /// <summary>
        /// Uses the non-generic SendAsync, so the returned Task carries no value and only completes
        /// or faults.
        /// </summary>
        public virtual Task CategoriesDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Categories/{id}", null, cancellationToken);

        /// <summary>
        /// The ids, excludeIds and formats filters are whole sequences, each handed over as one
        /// tuple value, so how a sequence is written into the query string is decided by SendAsync.
        /// The tuple order is take, ids, excludeIds, searchText, formats, order, skip.
        /// </summary>
        public virtual Task<ICollection<GetClassifications>> ClassificationsGetAsync(int take, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, string searchText = null, IEnumerable<ClassificationFormat> formats = null, string order = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<GetClassifications>>(HttpMethod.Get, "Classifications", null, cancellationToken, ("take", take), ("ids", ids), ("excludeIds", excludeIds), ("searchText", searchText), ("formats", formats), ("order", order), ("skip", skip));

        /// <summary>
        /// POSTs the body to "Classifications" and returns the Classification that SendAsync reads
        /// back.
        /// </summary>
        public virtual Task<Classification> ClassificationsPostAsync(Classification body = null, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Post, "Classifications", body, cancellationToken);

        /// <summary>
        /// PUT on the collection route; the classification to change is known only from the body.
        /// </summary>
        public virtual Task<Classification> ClassificationsPutAsync(Classification body = null, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Put, "Classifications", body, cancellationToken);

        /// <summary>
        /// Reads one classification. This overload is picked over the list method by the Guid
        /// argument.
        /// </summary>
        public virtual Task<Classification> ClassificationsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Classification>(HttpMethod.Get, $"Classifications/{id}", null, cancellationToken);

        /// <summary>
        /// Deletes one classification by id; the task has no result.
        /// </summary>
        public virtual Task ClassificationsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Classifications/{id}", null, cancellationToken);

        /// <summary>
        /// Takes no paging or filter arguments, so the whole element collection returned for this
        /// parent is read in a single request.
        /// </summary>
        public virtual Task<ICollection<ClassificationElement>> ClassificationsElementsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<ClassificationElement>>(HttpMethod.Get, $"Classifications/{id}/Elements", null, cancellationToken);

        /// <summary>
        /// The id picks the parent classification in the path, and the new element goes in the POST
        /// body.
        /// </summary>
        public virtual Task<ClassificationElement> ClassificationsElementsPostAsync(Guid id, ClassificationElement body = null, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Post, $"Classifications/{id}/Elements", body, cancellationToken);

        /// <summary>
        /// Only the parent id is in the path, so the element being updated must be identified
        /// inside the body.
        /// </summary>
        public virtual Task<ClassificationElement> ClassificationsElementsPutAsync(Guid id, ClassificationElement body = null, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Put, $"Classifications/{id}/Elements", body, cancellationToken);

        /// <summary>
        /// Both Guids go into the path with the parent first, as
        /// "Classifications/{id}/Elements/{elementId}". This overload differs from the list method
        /// only by the second Guid.
        /// </summary>
        public virtual Task<ClassificationElement> ClassificationsElementsGetAsync(Guid id, Guid elementId, CancellationToken cancellationToken = default)
            => SendAsync<ClassificationElement>(HttpMethod.Get, $"Classifications/{id}/Elements/{elementId}", null, cancellationToken);

        /// <summary>
        /// Deletes one element, addressed by the parent id and the element id in the path; the task
        /// has no result.
        /// </summary>
        public virtual Task ClassificationsElementsDeleteAsync(Guid id, Guid elementId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Classifications/{id}/Elements/{elementId}", null, cancellationToken);

        /// <summary>
        /// FieldNames has no default and so must always be given, while ids and excludeIds are
        /// optional. "UniqueValues" here is a fixed path segment, not an id.
        /// </summary>
        public virtual Task<ICollection<UniqueValues>> ClassificationsUniqueValuesAsync(IEnumerable<string> fieldNames, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, "Classifications/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("ids", ids), ("excludeIds", excludeIds));

        /// <summary>
        /// Forwards 27 query tuples in the declared parameter order. The date filters come in
        /// From/To pairs for manufacture, installation, warranty start and warranty end, each bound
        /// a separate nullable DateTime. The query names are string literals, so a new filter needs
        /// both a parameter and a matching tuple.
        /// </summary>
        public virtual Task<ICollection<Equipment>> EquipmentGetAsync(int take, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, string searchText = null, bool? isInvalid = null, IEnumerable<string> series = null, IEnumerable<string> serialNumbers = null, IEnumerable<string> types = null, IEnumerable<string> itemNumbers = null, IEnumerable<Guid> mainSystemIds = null, IEnumerable<Guid> designObjectIds = null, IEnumerable<Guid> plantIds = null, IEnumerable<Guid> objectOwnerIds = null, IEnumerable<Guid> manufacturerIds = null, IEnumerable<Guid> operatorIds = null, IEnumerable<Guid> ownerIds = null, DateTime? dateOfManufactureFrom = null, DateTime? dateOfManufactureTo = null, DateTime? dateOfInstallationFrom = null, DateTime? dateOfInstallationTo = null, DateTime? startOfWarrantyFrom = null, DateTime? startOfWarrantyTo = null, DateTime? endOfWarrantyFrom = null, DateTime? endOfWarrantyTo = null, string properties = null, string order = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Equipment>>(HttpMethod.Get, "Equipment", null, cancellationToken, ("take", take), ("ids", ids), ("excludeIds", excludeIds), ("searchText", searchText), ("isInvalid", isInvalid), ("series", series), ("serialNumbers", serialNumbers), ("types", types), ("itemNumbers", itemNumbers), ("mainSystemIds", mainSystemIds), ("designObjectIds", designObjectIds), ("plantIds", plantIds), ("objectOwnerIds", objectOwnerIds), ("manufacturerIds", manufacturerIds), ("operatorIds", operatorIds), ("ownerIds", ownerIds), ("dateOfManufactureFrom", dateOfManufactureFrom), ("dateOfManufactureTo", dateOfManufactureTo), ("dateOfInstallationFrom", dateOfInstallationFrom), ("dateOfInstallationTo", dateOfInstallationTo), ("startOfWarrantyFrom", startOfWarrantyFrom), ("startOfWarrantyTo", startOfWarrantyTo), ("endOfWarrantyFrom", endOfWarrantyFrom), ("endOfWarrantyTo", endOfWarrantyTo), ("properties", properties), ("order", order), ("skip", skip));

        /// <summary>
        /// POSTs the body to "Equipment" and returns the Equipment that SendAsync reads back.
        /// </summary>
        public virtual Task<Equipment> EquipmentPostAsync(Equipment body = null, CancellationToken cancellationToken = default)
            => SendAsync<Equipment>(HttpMethod.Post, "Equipment", body, cancellationToken);

        /// <summary>
        /// The equipment id is in the path, and the query carries take, searchText, location,
        /// dataTypeIds and skip in that order; location is a single nullable FileLocation, not a
        /// sequence.
        /// </summary>
        public virtual Task<ICollection<FileReference>> EquipmentFileReferencesGetAsync(Guid id, int take, string searchText = null, FileLocation? location = null, IEnumerable<Guid> dataTypeIds = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<FileReference>>(HttpMethod.Get, $"Equipment/{id}/FileReferences", null, cancellationToken, ("take", take), ("searchText", searchText), ("location", location), ("dataTypeIds", dataTypeIds), ("skip", skip));

        /// <summary>
        /// The request body is a CreateFileReference while the response is read as a FileReference,
        /// so the shape sent and the shape returned are separate types.
        /// </summary>
        public virtual Task<FileReference> EquipmentFileReferencesPostAsync(Guid id, CreateFileReference body = null, CancellationToken cancellationToken = default)
            => SendAsync<FileReference>(HttpMethod.Post, $"Equipment/{id}/FileReferences", body, cancellationToken);

        /// <summary>
        /// Overload of the list method, selected when the second argument is a Guid rather than the
        /// int take; both ids go into the path.
        /// </summary>
        public virtual Task<FileReference> EquipmentFileReferencesGetAsync(Guid id, Guid fileReferenceId, CancellationToken cancellationToken = default)
            => SendAsync<FileReference>(HttpMethod.Get, $"Equipment/{id}/FileReferences/{fileReferenceId}", null, cancellationToken);

        /// <summary>
        /// Removes one file reference from an equipment item; the task has no result.
        /// </summary>
        public virtual Task EquipmentFileReferencesDeleteAsync(Guid id, Guid fileReferenceId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Equipment/{id}/FileReferences/{fileReferenceId}", null, cancellationToken);

        /// <summary>
        /// Same argument pattern as the other UniqueValues routes: fieldNames is required and the
        /// two id sequences are optional.
        /// </summary>
        public virtual Task<ICollection<UniqueValues>> EquipmentUniqueValuesAsync(IEnumerable<string> fieldNames, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, "Equipment/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("ids", ids), ("excludeIds", excludeIds));

        /// <summary>
        /// GET on "Equipment/Validation", paged by take and skip and optionally limited to ids. The
        /// answer is read as the SDK's ProblemDetails type, not as an equipment type.
        /// </summary>
        public virtual Task<SELRANO.SDK.Clients.ProblemDetails> EquipmentValidationAsync(int take, IEnumerable<Guid> ids = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<SELRANO.SDK.Clients.ProblemDetails>(HttpMethod.Get, "Equipment/Validation", null, cancellationToken, ("take", take), ("ids", ids), ("skip", skip));

        /// <summary>
        /// The filters here are named fileReferenceIds and fileReferenceExcludeIds, not ids and
        /// excludeIds as on the top-level UniqueValues routes, and the parent equipment id goes in
        /// the path.
        /// </summary>
        public virtual Task<ICollection<UniqueValues>> EquipmentFileReferencesUniqueValuesAsync(Guid id, IEnumerable<string> fieldNames, IEnumerable<Guid> fileReferenceIds = null, IEnumerable<Guid> fileReferenceExcludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, $"Equipment/{id}/FileReferences/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("fileReferenceIds", fileReferenceIds), ("fileReferenceExcludeIds", fileReferenceExcludeIds));

        /// <summary>
        /// Forwards 30 query tuples. The four nullable doubles minLatitude, maxLatitude,
        /// minLongitude and maxLongitude bound a coordinate box and are passed through as given.
        /// Besides manufacture and warranty, the date pairs include operationalSince.
        /// </summary>
        public virtual Task<ICollection<MainSystem>> MainSystemsGetAsync(int take, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, string searchText = null, IEnumerable<string> countries = null, IEnumerable<string> regions = null, IEnumerable<string> series = null, IEnumerable<string> serialNumbers = null, IEnumerable<string> types = null, IEnumerable<Guid> objectOwnerIds = null, IEnumerable<Guid> manufacturerIds = null, IEnumerable<Guid> operatorIds = null, IEnumerable<Guid> ownerIds = null, IEnumerable<Guid> plantIds = null, IEnumerable<Guid> designIds = null, DateTime? operationalSinceFrom = null, DateTime? operationalSinceTo = null, DateTime? dateOfManufactureFrom = null, DateTime? dateOfManufactureTo = null, DateTime? startOfWarrantyFrom = null, DateTime? startOfWarrantyTo = null, DateTime? endOfWarrantyFrom = null, DateTime? endOfWarrantyTo = null, double? minLatitude = null, double? maxLatitude = null, double? minLongitude = null, double? maxLongitude = null, string properties = null, string order = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<MainSystem>>(HttpMethod.Get, "MainSystems", null, cancellationToken, ("take", take), ("ids", ids), ("excludeIds", excludeIds), ("searchText", searchText), ("countries", countries), ("regions", regions), ("series", series), ("serialNumbers", serialNumbers), ("types", types), ("objectOwnerIds", objectOwnerIds), ("manufacturerIds", manufacturerIds), ("operatorIds", operatorIds), ("ownerIds", ownerIds), ("plantIds", plantIds), ("designIds", designIds), ("operationalSinceFrom", operationalSinceFrom), ("operationalSinceTo", operationalSinceTo), ("dateOfManufactureFrom", dateOfManufactureFrom), ("dateOfManufactureTo", dateOfManufactureTo), ("startOfWarrantyFrom", startOfWarrantyFrom), ("startOfWarrantyTo", startOfWarrantyTo), ("endOfWarrantyFrom", endOfWarrantyFrom), ("endOfWarrantyTo", endOfWarrantyTo), ("minLatitude", minLatitude), ("maxLatitude", maxLatitude), ("minLongitude", minLongitude), ("maxLongitude", maxLongitude), ("properties", properties), ("order", order), ("skip", skip));

        /// <summary>
        /// POSTs the body to "MainSystems" and returns the MainSystem that SendAsync reads back.
        /// </summary>
        public virtual Task<MainSystem> MainSystemsPostAsync(MainSystem body = null, CancellationToken cancellationToken = default)
            => SendAsync<MainSystem>(HttpMethod.Post, "MainSystems", body, cancellationToken);

        /// <summary>
        /// PUT on the collection route; the main system to change is known only from the body.
        /// </summary>
        public virtual Task<MainSystem> MainSystemsPutAsync(MainSystem body = null, CancellationToken cancellationToken = default)
            => SendAsync<MainSystem>(HttpMethod.Put, "MainSystems", body, cancellationToken);

        /// <summary>
        /// Reads one main system. Overload resolution picks this over the list method by the Guid
        /// argument.
        /// </summary>
        public virtual Task<MainSystem> MainSystemsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<MainSystem>(HttpMethod.Get, $"MainSystems/{id}", null, cancellationToken);

        /// <summary>
        /// Deletes one main system by id; the task has no result.
        /// </summary>
        public virtual Task MainSystemsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"MainSystems/{id}", null, cancellationToken);

        /// <summary>
        /// Design objects of a single main system, with the id in the path and no paging.
        /// </summary>
        public virtual Task<ICollection<DesignObject>> MainSystemsDesignObjectsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<DesignObject>>(HttpMethod.Get, $"MainSystems/{id}/DesignObjects", null, cancellationToken);

        /// <summary>
        /// Batch form: one GET on "MainSystems/DesignObjects" with every id in a single
        /// mainSystemIds tuple, read as MainSystemDesignObjects instead of DesignObject. A lone
        /// Guid selects the overload above, and any IEnumerable&lt;Guid&gt; selects this one.
        /// </summary>
        public virtual Task<ICollection<MainSystemDesignObjects>> MainSystemsDesignObjectsGetAsync(IEnumerable<Guid> mainSystemIds, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<MainSystemDesignObjects>>(HttpMethod.Get, "MainSystems/DesignObjects", null, cancellationToken, ("mainSystemIds", mainSystemIds));

        /// <summary>
        /// Reads the designation of one main system, typed as a string, through the generic
        /// SendAsync.
        /// </summary>
        public virtual Task<string> MainSystemsDesignationAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<string>(HttpMethod.Get, $"MainSystems/{id}/Designation", null, cancellationToken);

        /// <summary>
        /// Same query tuples and order as the equipment variant (take, searchText, location,
        /// dataTypeIds, skip), with the main system id in the path.
        /// </summary>
        public virtual Task<ICollection<FileReference>> MainSystemsFileReferencesGetAsync(Guid id, int take, string searchText = null, FileLocation? location = null, IEnumerable<Guid> dataTypeIds = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<FileReference>>(HttpMethod.Get, $"MainSystems/{id}/FileReferences", null, cancellationToken, ("take", take), ("searchText", searchText), ("location", location), ("dataTypeIds", dataTypeIds), ("skip", skip));

        /// <summary>
        /// Sends a CreateFileReference and reads back a FileReference for the main system given by
        /// id.
        /// </summary>
        public virtual Task<FileReference> MainSystemsFileReferencesPostAsync(Guid id, CreateFileReference body = null, CancellationToken cancellationToken = default)
            => SendAsync<FileReference>(HttpMethod.Post, $"MainSystems/{id}/FileReferences", body, cancellationToken);

        /// <summary>
        /// Reads one file reference of a main system; both ids go into the path.
        /// </summary>
        public virtual Task<FileReference> MainSystemsFileReferencesGetAsync(Guid id, Guid fileReferenceId, CancellationToken cancellationToken = default)
            => SendAsync<FileReference>(HttpMethod.Get, $"MainSystems/{id}/FileReferences/{fileReferenceId}", null, cancellationToken);

        /// <summary>
        /// Removes one file reference from a main system; the task has no result.
        /// </summary>
        public virtual Task MainSystemsFileReferencesDeleteAsync(Guid id, Guid fileReferenceId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"MainSystems/{id}/FileReferences/{fileReferenceId}", null, cancellationToken);

        /// <summary>
        /// Paged by take and skip, with optional auditorIds and a createdDateFrom/createdDateTo
        /// pair. The main system id is in the path rather than in the query.
        /// </summary>
        public virtual Task<ICollection<AuditTrail>> MainSystemsAuditTrailsAsync(Guid id, int take, IEnumerable<Guid> auditorIds = null, DateTime? createdDateFrom = null, DateTime? createdDateTo = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"MainSystems/{id}/AuditTrails", null, cancellationToken, ("take", take), ("auditorIds", auditorIds), ("createdDateFrom", createdDateFrom), ("createdDateTo", createdDateTo), ("skip", skip));

        /// <summary>
        /// Distinct values of the named main-system fields, optionally narrowed by ids or excluded
        /// ids.
        /// </summary>
        public virtual Task<ICollection<UniqueValues>> MainSystemsUniqueValuesAsync(IEnumerable<string> fieldNames, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, "MainSystems/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("ids", ids), ("excludeIds", excludeIds));

        /// <summary>
        /// Uses the fileReferenceIds and fileReferenceExcludeIds filter names for file references
        /// within one main system.
        /// </summary>
        public virtual Task<ICollection<UniqueValues>> MainSystemsFileReferencesUniqueValuesAsync(Guid id, IEnumerable<string> fieldNames, IEnumerable<Guid> fileReferenceIds = null, IEnumerable<Guid> fileReferenceExcludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, $"MainSystems/{id}/FileReferences/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("fileReferenceIds", fileReferenceIds), ("fileReferenceExcludeIds", fileReferenceExcludeIds));

        /// <summary>
        /// Forwards 11 tuples. Types is a sequence of OrganizationType enum values, while countries
        /// and regions are sequences of strings.
        /// </summary>
        public virtual Task<ICollection<Organization>> OrganizationsGetAsync(int take, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, string searchText = null, IEnumerable<Guid> objectOwnerIds = null, IEnumerable<OrganizationType> types = null, IEnumerable<string> countries = null, IEnumerable<string> regions = null, string properties = null, string order = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Organization>>(HttpMethod.Get, "Organizations", null, cancellationToken, ("take", take), ("ids", ids), ("excludeIds", excludeIds), ("searchText", searchText), ("objectOwnerIds", objectOwnerIds), ("types", types), ("countries", countries), ("regions", regions), ("properties", properties), ("order", order), ("skip", skip));

        /// <summary>
        /// POSTs the body to "Organizations" and returns the Organization that SendAsync reads
        /// back.
        /// </summary>
        public virtual Task<Organization> OrganizationsPostAsync(Organization body = null, CancellationToken cancellationToken = default)
            => SendAsync<Organization>(HttpMethod.Post, "Organizations", body, cancellationToken);

        /// <summary>
        /// PUT on the collection route; the organization to change is known only from the body.
        /// </summary>
        public virtual Task<Organization> OrganizationsPutAsync(Organization body = null, CancellationToken cancellationToken = default)
            => SendAsync<Organization>(HttpMethod.Put, "Organizations", body, cancellationToken);

        /// <summary>
        /// Reads one organization. This overload is picked over the list method by the Guid
        /// argument.
        /// </summary>
        public virtual Task<Organization> OrganizationsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Organization>(HttpMethod.Get, $"Organizations/{id}", null, cancellationToken);

        /// <summary>
        /// Deletes one organization by id; the task has no result.
        /// </summary>
        public virtual Task OrganizationsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Organizations/{id}", null, cancellationToken);

        /// <summary>
        /// Paged file references of one organization, with the same tuple set and order as the
        /// other FileReferences list routes.
        /// </summary>
        public virtual Task<ICollection<FileReference>> OrganizationsFileReferencesGetAsync(Guid id, int take, string searchText = null, FileLocation? location = null, IEnumerable<Guid> dataTypeIds = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<FileReference>>(HttpMethod.Get, $"Organizations/{id}/FileReferences", null, cancellationToken, ("take", take), ("searchText", searchText), ("location", location), ("dataTypeIds", dataTypeIds), ("skip", skip));

        /// <summary>
        /// Attaches a file reference to an organization; a CreateFileReference goes in and a
        /// FileReference comes back.
        /// </summary>
        public virtual Task<FileReference> OrganizationsFileReferencesPostAsync(Guid id, CreateFileReference body = null, CancellationToken cancellationToken = default)
            => SendAsync<FileReference>(HttpMethod.Post, $"Organizations/{id}/FileReferences", body, cancellationToken);

        /// <summary>
        /// Reads one file reference of an organization, with both ids in the path.
        /// </summary>
        public virtual Task<FileReference> OrganizationsFileReferencesGetAsync(Guid id, Guid fileReferenceId, CancellationToken cancellationToken = default)
            => SendAsync<FileReference>(HttpMethod.Get, $"Organizations/{id}/FileReferences/{fileReferenceId}", null, cancellationToken);

        /// <summary>
        /// Removes one file reference from an organization; the task has no result.
        /// </summary>
        public virtual Task OrganizationsFileReferencesDeleteAsync(Guid id, Guid fileReferenceId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Organizations/{id}/FileReferences/{fileReferenceId}", null, cancellationToken);

        /// <summary>
        /// Audit entries of one organization, paged by take and skip and optionally filtered by
        /// auditor ids and a creation-date range.
        /// </summary>
        public virtual Task<ICollection<AuditTrail>> OrganizationsAuditTrailsAsync(Guid id, int take, IEnumerable<Guid> auditorIds = null, DateTime? createdDateFrom = null, DateTime? createdDateTo = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"Organizations/{id}/AuditTrails", null, cancellationToken, ("take", take), ("auditorIds", auditorIds), ("createdDateFrom", createdDateFrom), ("createdDateTo", createdDateTo), ("skip", skip));

        /// <summary>
        /// Distinct values of the named organization fields.
        /// </summary>
        public virtual Task<ICollection<UniqueValues>> OrganizationsUniqueValuesAsync(IEnumerable<string> fieldNames, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, "Organizations/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("ids", ids), ("excludeIds", excludeIds));

        /// <summary>
        /// Distinct file-reference field values within one organization, keyed by the
        /// fileReference-prefixed filter names.
        /// </summary>
        public virtual Task<ICollection<UniqueValues>> OrganizationsFileReferencesUniqueValuesAsync(Guid id, IEnumerable<string> fieldNames, IEnumerable<Guid> fileReferenceIds = null, IEnumerable<Guid> fileReferenceExcludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, $"Organizations/{id}/FileReferences/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("fileReferenceIds", fileReferenceIds), ("fileReferenceExcludeIds", fileReferenceExcludeIds));

        /// <summary>
        /// Forwards 15 tuples. Types is a sequence of PlantType enum values, and the only date
        /// filter is the operationalSince From/To pair.
        /// </summary>
        public virtual Task<ICollection<Plant>> PlantsGetAsync(int take, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, string searchText = null, IEnumerable<Guid> objectOwnerIds = null, IEnumerable<Guid> operatorIds = null, IEnumerable<Guid> ownerIds = null, IEnumerable<PlantType> types = null, IEnumerable<string> countries = null, IEnumerable<string> regions = null, DateTime? operationalSinceFrom = null, DateTime? operationalSinceTo = null, string properties = null, string order = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<Plant>>(HttpMethod.Get, "Plants", null, cancellationToken, ("take", take), ("ids", ids), ("excludeIds", excludeIds), ("searchText", searchText), ("objectOwnerIds", objectOwnerIds), ("operatorIds", operatorIds), ("ownerIds", ownerIds), ("types", types), ("countries", countries), ("regions", regions), ("operationalSinceFrom", operationalSinceFrom), ("operationalSinceTo", operationalSinceTo), ("properties", properties), ("order", order), ("skip", skip));

        /// <summary>
        /// POSTs the body to "Plants" and returns the Plant that SendAsync reads back.
        /// </summary>
        public virtual Task<Plant> PlantsPostAsync(Plant body = null, CancellationToken cancellationToken = default)
            => SendAsync<Plant>(HttpMethod.Post, "Plants", body, cancellationToken);

        /// <summary>
        /// PUT on the collection route; the plant to change is known only from the body.
        /// </summary>
        public virtual Task<Plant> PlantsPutAsync(Plant body = null, CancellationToken cancellationToken = default)
            => SendAsync<Plant>(HttpMethod.Put, "Plants", body, cancellationToken);

        /// <summary>
        /// Reads one plant. The Guid argument selects this overload over the list method.
        /// </summary>
        public virtual Task<Plant> PlantsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<Plant>(HttpMethod.Get, $"Plants/{id}", null, cancellationToken);

        /// <summary>
        /// Deletes one plant by id; the task has no result.
        /// </summary>
        public virtual Task PlantsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Plants/{id}", null, cancellationToken);

        /// <summary>
        /// Reads the designation of one plant, typed as a string, in the same way as the
        /// main-system designation route.
        /// </summary>
        public virtual Task<string> PlantsDesignationAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<string>(HttpMethod.Get, $"Plants/{id}/Designation", null, cancellationToken);

        /// <summary>
        /// Paged file references of one plant, using the shared FileReferences tuple order.
        /// </summary>
        public virtual Task<ICollection<FileReference>> PlantsFileReferencesGetAsync(Guid id, int take, string searchText = null, FileLocation? location = null, IEnumerable<Guid> dataTypeIds = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<FileReference>>(HttpMethod.Get, $"Plants/{id}/FileReferences", null, cancellationToken, ("take", take), ("searchText", searchText), ("location", location), ("dataTypeIds", dataTypeIds), ("skip", skip));

        /// <summary>
        /// Attaches a file reference to a plant; a CreateFileReference goes in and a FileReference
        /// comes back.
        /// </summary>
        public virtual Task<FileReference> PlantsFileReferencesPostAsync(Guid id, CreateFileReference body = null, CancellationToken cancellationToken = default)
            => SendAsync<FileReference>(HttpMethod.Post, $"Plants/{id}/FileReferences", body, cancellationToken);

        /// <summary>
        /// Reads one file reference of a plant, with both ids in the path.
        /// </summary>
        public virtual Task<FileReference> PlantsFileReferencesGetAsync(Guid id, Guid fileReferenceId, CancellationToken cancellationToken = default)
            => SendAsync<FileReference>(HttpMethod.Get, $"Plants/{id}/FileReferences/{fileReferenceId}", null, cancellationToken);

        /// <summary>
        /// Removes one file reference from a plant; the task has no result.
        /// </summary>
        public virtual Task PlantsFileReferencesDeleteAsync(Guid id, Guid fileReferenceId, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"Plants/{id}/FileReferences/{fileReferenceId}", null, cancellationToken);

        /// <summary>
        /// Audit entries of one plant, paged by take and skip, with optional auditor and
        /// creation-date filters.
        /// </summary>
        public virtual Task<ICollection<AuditTrail>> PlantsAuditTrailsAsync(Guid id, int take, IEnumerable<Guid> auditorIds = null, DateTime? createdDateFrom = null, DateTime? createdDateTo = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<AuditTrail>>(HttpMethod.Get, $"Plants/{id}/AuditTrails", null, cancellationToken, ("take", take), ("auditorIds", auditorIds), ("createdDateFrom", createdDateFrom), ("createdDateTo", createdDateTo), ("skip", skip));

        /// <summary>
        /// Distinct values of the named plant fields.
        /// </summary>
        public virtual Task<ICollection<UniqueValues>> PlantsUniqueValuesAsync(IEnumerable<string> fieldNames, IEnumerable<Guid> ids = null, IEnumerable<Guid> excludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, "Plants/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("ids", ids), ("excludeIds", excludeIds));

        /// <summary>
        /// Distinct file-reference field values within one plant.
        /// </summary>
        public virtual Task<ICollection<UniqueValues>> PlantsFileReferencesUniqueValuesAsync(Guid id, IEnumerable<string> fieldNames, IEnumerable<Guid> fileReferenceIds = null, IEnumerable<Guid> fileReferenceExcludeIds = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<UniqueValues>>(HttpMethod.Get, $"Plants/{id}/FileReferences/UniqueValues", null, cancellationToken, ("fieldNames", fieldNames), ("fileReferenceIds", fileReferenceIds), ("fileReferenceExcludeIds", fileReferenceExcludeIds));

        /// <summary>
        /// Unlike the id filters on other list routes, categoryId is a single nullable Guid, not a
        /// sequence. The tuple order is take, categoryId, name, applicationRule, skip.
        /// </summary>
        public virtual Task<ICollection<PropertyDefinition>> PropertyDefinitionsGetAsync(int take, Guid? categoryId = null, string name = null, string applicationRule = null, int? skip = null, CancellationToken cancellationToken = default)
            => SendAsync<ICollection<PropertyDefinition>>(HttpMethod.Get, "PropertyDefinitions", null, cancellationToken, ("take", take), ("categoryId", categoryId), ("name", name), ("applicationRule", applicationRule), ("skip", skip));

        /// <summary>
        /// POSTs the body to "PropertyDefinitions" and returns the PropertyDefinition that
        /// SendAsync reads back.
        /// </summary>
        public virtual Task<PropertyDefinition> PropertyDefinitionsPostAsync(PropertyDefinition body = null, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Post, "PropertyDefinitions", body, cancellationToken);

        /// <summary>
        /// PUT on the collection route; the definition to change is known only from the body.
        /// </summary>
        public virtual Task<PropertyDefinition> PropertyDefinitionsPutAsync(PropertyDefinition body = null, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Put, "PropertyDefinitions", body, cancellationToken);

        /// <summary>
        /// Reads one property definition. The Guid argument selects this overload over the list
        /// method.
        /// </summary>
        public virtual Task<PropertyDefinition> PropertyDefinitionsGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<PropertyDefinition>(HttpMethod.Get, $"PropertyDefinitions/{id}", null, cancellationToken);

        /// <summary>
        /// Deletes one property definition by id; the task has no result.
        /// </summary>
        public virtual Task PropertyDefinitionsDeleteAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync(HttpMethod.Delete, $"PropertyDefinitions/{id}", null, cancellationToken);

        /// <summary>
        /// Reads the instruction image of a property definition as a PropertiesInstructionImage;
        /// nothing is sent in the body.
        /// </summary>
        public virtual Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImageGetAsync(Guid id, CancellationToken cancellationToken = default)
            => SendAsync<PropertiesInstructionImage>(HttpMethod.Get, $"PropertyDefinitions/{id}/InstructionImage", null, cancellationToken);

        /// <summary>
        /// Unlike the other writes, which pass a model object, this builds a
        /// MultipartFormDataContent with a single StreamContent part named "image" over image.Data,
        /// and the file name falls back to "image" when FileName is null. StreamContent reads the
        /// stream while the request is sent, so image.Data must stay open and readable until the
        /// returned task completes.
        /// </summary>
        public virtual Task<PropertiesInstructionImage> PropertyDefinitionsInstructionImagePutAsync(Guid id, FileParameter image = null, CancellationToken cancellationToken = default)
            => SendAsync<PropertiesInstructionImage>(HttpMethod.Put, $"PropertyDefinitions/{id}/InstructionImage", new MultipartFormDataContent { { new StreamContent(image.Data), "image", image.FileName ?? "image" } }, cancellationToken);
    }
}
