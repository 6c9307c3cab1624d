/*
 * Wraps the asset, designation and identity service clients. It loads organizations, plants, main
 * systems, equipment, property definitions and designs page by page into an in-memory cache, and
 * turns names given on the models into the ids and references the services expect. Read methods
 * serve from that cache and convert entries to the models. Insert and update methods map a model
 * to a service object, look up owners, operators, manufacturers, plants, designs and design
 * objects by name in the cached lists, convert property values by their defined format, and then
 * post or put. Organization and plant writes reload their cache entry afterwards. Service errors
 * are rethrown as ServerException, and failed name lookups as NotFoundException.
 */
using SELRANO.Assets.Clients.v1_4;
using SELRANO.CLI.Application.Exceptions;
using SELRANO.CLI.Application;
using SELRANO.CLI.Assets.Clients.Interfaces;
using AutoMapper;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using System.Linq;
using System.Net;
using SELRANO.Identity.Clients.v1_0;
using SELRANO.SDK.Clients;

namespace SELRANO.CLI.Assets.Clients
{
    /// <summary>
    /// Implements the interface from the Interfaces namespace on top of the versioned service
    /// interface that has the same name; the fully qualified type names below keep the two apart.
    /// </summary>
    public class AssetsClient : Interfaces.IAssetsClient
    {
        /// <summary>
        /// Versioned asset service client. It is used for every read of organizations, plants, main
        /// systems, equipment and property definitions, and for every post and put.
        /// </summary>
        SELRANO.Assets.Clients.v1_4.IAssetsClient _assetsClient;
        /// <summary>
        /// Source of designs, structure nodes and design objects, used for design lookups and for
        /// design-object designations.
        /// </summary>
        SELRANO.Designations.Clients.v1_1.IDesignationsClient _designationsClient;
        /// <summary>
        /// Used only by GetObjectOwnerAsync, to list teams and users when it resolves an object
        /// owner name.
        /// </summary>
        IdentityClient _identityClient;
        /// <summary>
        /// Maps organization and plant models to service objects in their insert and update
        /// methods; main systems and equipment are mapped by hand below.
        /// </summary>
        IMapper _mapper;

        /// <summary>
        /// Private to this instance and built in the constructor, so nothing outside this class
        /// sees or clears it. Entries are set without expiration options, so they stay until
        /// removed. Within this class only organizations, plants and equipment are ever removed.
        /// </summary>
        private readonly IMemoryCache _cache;
        /// <summary>
        /// Keys for the full-list entries. Designs, teams, users and design-object lists use keys
        /// built inline further down.
        /// </summary>
        const string CACHE_KEY_ORGANIZATIONS = "organizations";
        const string CACHE_KEY_PLANTS = "plants";
        const string CACHE_KEY_MAINSYSTEMS= "mainSystems";
        const string CACHE_KEY_EQUIPMENT = "equipment";
        const string CACHE_KEY_PROPERTIES = "properties";
        /// <summary>
        /// Page size for every paged load; a page that returns fewer items than this ends the loop.
        /// With 2500 items on the server the loader asks for 1000, 1000 and 500, then stops. With
        /// exactly 2000 items it makes a third request, which returns 0.
        /// </summary>
        const int TAKE_PER_REQUEST = 1000;
        readonly ILogger _logger;

        public AssetsClient(SELRANO.Assets.Clients.v1_4.IAssetsClient assetsClient, IdentityClient identityClient, SELRANO.Designations.Clients.v1_1.IDesignationsClient designationsClient, ILogger logger, IMapper mapper)
        {
            _assetsClient = assetsClient;
            _identityClient = identityClient;
            _mapper = mapper;
            _designationsClient = designationsClient;
            _logger = logger;
            // Each client instance gets a new cache, so two instances load and hold their own
            // copies of every list.
            _cache = new MemoryCache(new MemoryCacheOptions());
        }

        public async Task<IEnumerable<string>> GetPropertyNamesAsync(ApplicationRule applicationRule)
        {
            var properties = await GetPropertiesFromCacheAsync();
            // Keeps the cached definitions whose application rule text equals the enum name,
            // ignoring case, and adds the "Property:" prefix to each name. The result is empty
            // when no definition carries the rule.
            return properties.Where(x => string.Equals(x.ApplicationRule, applicationRule.ToString(), StringComparison.OrdinalIgnoreCase)).Select(x => "Property:" + x.Name);
        }

        public async Task<IEnumerable<string>> GetParameterNamesAsync()
        {
            var mainSystems = await GetCachedMainSystemsAsync();
            var designs = await GetCachedDesignsAsync();
            // Maps parameter ids used by main system designs to parameter names from the cached
            // non-draft designs. Each id found on both sides yields the design-side name. Repeated
            // names collapse in Distinct before the "Parameter:" prefix is added. Main systems
            // without a design add nothing.
            return mainSystems
                    .Where(x => x.Design != null)
                    .SelectMany(x => x.Design.Parameters)
                    .Join(
                        designs.SelectMany(x => x.Parameters),
                        x => x.Id,
                        y => y.Id,
                        (x, y) => y.Name
                    )
                    .Distinct()
                    .Select(x => "Parameter:" + x);
        }

        /// <summary>
        /// Finds an organization by name in the cached list, ignoring case; when names repeat, the
        /// first one in load order wins. No match throws NotFoundException, which every caller lets
        /// propagate.
        /// </summary>
        private async Task<Organization> GetOrganizationDTOAsync(string name)
        {
            var o = (await GetOrganizationsFromCacheAsync()).FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (o == null)
            {
                throw new NotFoundException($"Organization with name {name} does not exist");
            }
            return o;
        }

        /// <summary>
        /// Plant version of GetOrganizationDTOAsync: the same name match and the same
        /// NotFoundException, read from the plant cache.
        /// </summary>
        private async Task<Plant> GetPlantDTOAsync(string name)
        {
            var o = (await GetPlantsFromCacheAsync()).FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (o == null)
            {
                throw new NotFoundException($"Plant with name {name} does not exist");
            }

            return o;
        }

        /// <summary>
        /// Resolves a design by name and version: "latest" (any case) or an integer. Without at
        /// least one parameter set to "Yes", no parameter list is sent. When any parameter is
        /// "Yes", every key in the dictionary is sent, enabled when its value is "Yes".
        /// </summary>
        private async Task<Design> GetDesignAsync(string designName, string designVersion, Dictionary<string, string> parameters)
        {
            // Drafts are removed from this list when it loads, so neither branch below can pick a
            // draft design.
            List<SELRANO.Designations.Clients.v1_1.Design> designs = await GetCachedDesignsAsync();

            SELRANO.Designations.Clients.v1_1.Design fetchedDesign;
            // "latest" picks the first Active design with the name in cached order.
            // AlwaysLatestVersion records that choice on the result.
            var lastVersion = string.Equals(designVersion, "latest", StringComparison.OrdinalIgnoreCase);
            if (lastVersion)
                fetchedDesign = designs.FirstOrDefault(x => string.Equals(x.Name, designName, StringComparison.OrdinalIgnoreCase) && x.Status == SELRANO.Designations.Clients.v1_1.VersionStatus.Active);
            else if (int.TryParse(designVersion, out int intDesignVersion))
            {
                fetchedDesign = designs.FirstOrDefault(x => string.Equals(x.Name, designName, StringComparison.OrdinalIgnoreCase) && x.Version == intDesignVersion);
            }
            else
                throw new FormatException($"DesignVersion {designVersion} is not specified correctly");
            // Also reached when the name exists but not at the requested version, or, for
            // "latest", when no design with that name is Active.
            if (fetchedDesign == null)
            {
                throw new NotFoundException($"Design with name {designName} and version {designVersion} does not exist");
            }

            // Only values equal to "Yes", ignoring case, count. "Y", "true" or an empty dictionary
            // leave the design without a parameter list.
            var anyEnabled = parameters.Where(x => string.Equals(x.Value, "Yes", StringComparison.OrdinalIgnoreCase)).Any();
            Design design;
            if (!anyEnabled)
            {
                design = new Design() { Id = fetchedDesign.Id.Value, Version = fetchedDesign.Version, AlwaysLatestVersion = lastVersion };
            }
            else
            {
                var parameterList = new List<DesignParameter>();
                // Loops over the keys so the lookup below can compare trimmed names, ignoring
                // case, while parameters[parameterName] still reads the original key. Example:
                // {"Pump": "Yes", "Valve": "No"} sends Pump enabled and Valve disabled. An unknown
                // key throws even when its value is "No".
                foreach (var parameterName in parameters.Select(x => x.Key))
                {
                    var p = fetchedDesign.Parameters.FirstOrDefault(x => string.Equals(x.Name.Trim(), parameterName.Trim(), StringComparison.OrdinalIgnoreCase));
                    if (p == null)
                    {
                        throw new NotFoundException($"Parameter {parameterName} not found in design");
                    }
                    parameterList.Add(new DesignParameter() { Id = p.Id, IsEnabled = string.Equals(parameters[parameterName], "Yes", StringComparison.OrdinalIgnoreCase) });
                }

                design = new Design() { Id = fetchedDesign.Id.Value, Version = fetchedDesign.Version, AlwaysLatestVersion = lastVersion, Parameters = parameterList };
            }

            return design;
        }

        private async Task<MainSystem> GetMainSystemDTOAsync(string name)
        {
            var o = (await GetCachedMainSystemsAsync()).FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (o == null)
            {
                throw new NotFoundException($"MainSystem with name {name} does not exist");
            }

            return o;
        }

        /// <summary>
        /// With null or empty ids, every cached equipment item is returned. Otherwise items without
        /// a main system are dropped, along with those whose main system id is not in the list.
        /// </summary>
        public async Task<IEnumerable<Models.Equipment>> GetEquipment(List<Guid> includeMainSystemIds = null)
        {
            var allEquipment = await GetCachedEquipmentAsync();

            if (includeMainSystemIds != null && includeMainSystemIds.Any())
            {
                allEquipment = allEquipment.Where(x => x.MainSystem != null && includeMainSystemIds.Contains(x.MainSystem.Id)).ToList();
            }

            List<Models.Equipment> rtnList = new();
            foreach (var equipment in allEquipment)
            {
                var mapped = Models.Equipment.ToModel(equipment);

                // The designation is filled only when both the design object id and the main
                // system are set; otherwise it stays as ToModel left it. Each lookup is awaited in
                // turn, but the design-object list is cached per design id and version after its
                // first load.
                if(equipment.DesignObjectId.HasValue && equipment.MainSystem != null)
                {
                    mapped.ObjectPrimaryDesignation = await GetDesignObjectReferenceAsync(equipment.DesignObjectId.Value, equipment.MainSystem.Name);
                }

                rtnList.Add(mapped);
            }

            return rtnList;
        }

        /// <summary>
        /// Turns a design object id back into its designation text. The main system's design
        /// selects the design-object list, and the object's references are joined with '|', the
        /// separator that FindDesignObjectAsync splits on. Returns null when the main system has no
        /// design or the object is not in the list. Throws NotFoundException when the main system
        /// name is not in the cache.
        /// </summary>
        private async Task<string> GetDesignObjectReferenceAsync(Guid designObjectId, string mainSystemName)
        {
            var mainSystem = await GetMainSystemDTOAsync(mainSystemName);

            if(mainSystem.Design == null)
            {
                return null;
            }

            var designObject = (await GetInternalDesignObjectsAsync(mainSystem.Design.Id, mainSystem.Design.Version)).FirstOrDefault(x => x.Id == designObjectId);

            if(designObject == null)
            {
                return null;
            }

            // The lists built in GetInternalDesignObjectsAsync hold one code each, so a result
            // such as "A1.B2" contains no separator.
            return string.Join('|', designObject.References);
        }

        /// <summary>
        /// When both filters are given, they apply in turn: main system ids first, then design ids.
        /// The design-id filter also drops main systems that have no design.
        /// </summary>
        public async Task<IEnumerable<Models.MainSystem>> GetMainSystems(List<Guid> includeMainSystemIds = null, List<Guid> includeDesignIds = null)
        {
            List<Models.MainSystem> rtnList = new();

            var mainSystems = await GetCachedMainSystemsAsync();
            if (includeMainSystemIds != null && includeMainSystemIds.Any())
            {
                mainSystems = mainSystems.Where(x => includeMainSystemIds.Contains(x.Id.Value)).ToList();
            }

            if (includeDesignIds != null && includeDesignIds.Any())
            {
                mainSystems = mainSystems.Where(x => x.Design != null && includeDesignIds.Contains(x.Design.Id)).ToList();
            }

            // The filter passed here limits only the designs returned for this call.
            var designs = await GetCachedDesignsAsync(includeDesignIds);

            foreach (var mainSystem in mainSystems)
            {
                SELRANO.Designations.Clients.v1_1.Design design = null;
                if (mainSystem.Design != null)
                {
                    // Needs both id and version to match. When the main system's design version is
                    // not among the cached non-draft designs, design stays null and ToModel
                    // receives null.
                    design = designs.FirstOrDefault(x => x.Id == mainSystem.Design.Id && x.Version == mainSystem.Design.Version);
                }

                rtnList.Add(Models.MainSystem.ToModel(mainSystem, design));
            }

            return rtnList;
        }

        /// <summary>
        /// Converts the whole cached list one entry at a time, in the order the pages loaded;
        /// GetPlants below does the same for plants.
        /// </summary>
        public async Task<IEnumerable<Models.Organization>> GetOrganizations()
        {
            List<Models.Organization> rtnList = new();
            var organizations = await GetOrganizationsFromCacheAsync();
            foreach (var organization in organizations)
            {
                rtnList.Add(Models.Organization.ToModel(organization));
            }
            return rtnList;
        }

        public async Task<IEnumerable<Models.Plant>> GetPlants()
        {
            List<Models.Plant> rtnList = new();

            var plants = await GetPlantsFromCacheAsync();
            foreach (var plant in plants)
            {
                rtnList.Add(Models.Plant.ToModel(plant));
            }

            return rtnList;
        }

        /// <summary>
        /// Builds the service object with AutoMapper, then replaces the object owner and properties
        /// only when the model supplies them. The post runs first, and the cache reloads only after
        /// it succeeds, so a failed post leaves the cached list unchanged.
        /// </summary>
        public async Task InsertOrganization(Models.Organization o)
        {
            var dto = _mapper.Map<Organization>(o);

            if (!string.IsNullOrEmpty(o.ObjectOwner))
            {
                dto.ObjectOwner = await GetObjectOwnerAsync(o.ObjectOwner);
            }

            if (o.Property != null && o.Property.Any())
            {
                dto.Properties = (await MapPropertiesAsync(o.Property, ApplicationRule.Organization)).ToList();
            }

            try
            {
                await _assetsClient.OrganizationsPostAsync(dto);
                // After the reload, a new organization can be found by name straight away, for
                // example as a plant operator in a later call.
                await RefreshOrganizationsCacheAsync();
            }
            catch (SELRANO.SDK.Clients.SELRANOException<ProblemDetails> ex)
            {
                // Only problem-details errors are converted here. The status code and the extra
                // fields from the problem body go onto the ServerException.
                throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
            }
        }

        /// <summary>
        /// Resolves an owner name to a reference, trying teams before users, so a team and a user
        /// with the same name resolve to the team. Names are compared through lower-cased cache
        /// keys: "Ops" and "OPS" both look up "Team_ops".
        /// </summary>
        private async Task<Reference> GetObjectOwnerAsync(string name)
        {
            name = name.ToLower();
            // A miss loads every team and caches each one under its lower-cased name; when two
            // teams share a lower-cased name, the last one written wins. A name that matches no
            // team leaves no entry, so the next lookup of it loads the teams again.
            if (!_cache.TryGetValue($"Team_{name}", out Team objectOwner))
            {
                var allTeams = await _identityClient.TeamsGetAsync();
                foreach (var team in allTeams)
                {
                    _cache.Set($"Team_{team.Name.ToLower()}", team);
                }
                objectOwner = _cache.Get<Team>($"Team_{name}");
            }

            if (objectOwner != null)
            {
                return new Reference
                {
                    Id = objectOwner.Id.Value,
                    Name = objectOwner.Name
                };
            }

            // Same pattern for users, keyed by lower-cased user name. It is reached only when no
            // team matched.
            if (!_cache.TryGetValue($"User_{name}", out User user))
            {
                var allUsers = await _identityClient.UsersGetAsync();
                foreach (var u in allUsers)
                {
                    _cache.Set($"User_{u.UserName.ToLower()}", u);
                }
                user = _cache.Get<User>($"User_{name}");
            }

            if (user != null)
            {
                return new Reference
                {
                    Id = user.Id.Value,
                    Name = user.UserName
                };
            }
            // The message shows the lower-cased form of the name.
            throw new NotFoundException($"Could not find object owner {name}");
        }

        /// <summary>
        /// Same flow as InsertOrganization, plus operator and owner resolved by organization name.
        /// An unknown name throws NotFoundException before anything is posted.
        /// </summary>
        public async Task InsertPlant(Models.Plant p)
        {
            var dto = _mapper.Map<Plant>(p);
            if (!string.IsNullOrEmpty(p.ObjectOwner))
            {
                dto.ObjectOwner = await GetObjectOwnerAsync(p.ObjectOwner);
            }
            if (!string.IsNullOrEmpty(p.Operator))
            {
                Organization plantOperator = await GetOrganizationDTOAsync(p.Operator);
                dto.Operator = new()
                {
                    Id = plantOperator.Id.Value,
                    Name = plantOperator.Name
                };
            }
            if (!string.IsNullOrEmpty(p.Owner))
            {
                Organization plantOwner = await GetOrganizationDTOAsync(p.Owner);
                dto.Owner = new()
                {
                    Id = plantOwner.Id.Value,
                    Name = plantOwner.Name
                };
            }

            if (p.Property != null && p.Property.Any())
            {
                dto.Properties = (await MapPropertiesAsync(p.Property, ApplicationRule.Plant)).ToList();
            }
            try
            {
                await _assetsClient.PlantsPostAsync(dto);
                await RefreshPlantsCacheAsync();
            }
            catch (SELRANO.SDK.Clients.SELRANOException<ProblemDetails> ex)
            {
                throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
            }
        }

        /// <summary>
        /// Sends only the name, the object owner from the environment and an empty property list.
        /// Nothing in this class removes the main system cache entry once it has loaded, so name
        /// lookups in this instance do not see the new main system.
        /// </summary>
        public async Task<MainSystem> CreateMainSystemAsync(Models.MainSystem mainSystem)
        {
            _logger.LogInformation($"Creating MainSystem: {mainSystem.Name}");
            var mainSystemDTO = MapMainSystemWithRequiredFields(mainSystem);
            try
            {
                return await _assetsClient.MainSystemsPostAsync(mainSystemDTO);
            }
            catch (SELRANO.SDK.Clients.SELRANOException<ProblemDetails> ex)
            {
                throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
            }
        }

        /// <summary>
        /// existingMainSystem may be null. Then the put carries the model's name, the environment
        /// owner and no id.
        /// </summary>
        public async Task<MainSystem> UpdateMainSystemAsync(Models.MainSystem mainSystem, MainSystem existingMainSystem)
        {
            _logger.LogInformation($"Updating MainSystem: {mainSystem.Name}");
            var mainSystemDTO = await MapMainSystemAsync(mainSystem, existingMainSystem);
            try
            {
                return await _assetsClient.MainSystemsPutAsync(mainSystemDTO);
            }
            catch (SELRANO.SDK.Clients.SELRANOException<ProblemDetails> ex)
            {
                throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
            }
        }

        /// <summary>
        /// Static and does not use the cache. After ValidationHelpers.ValidateRequiredFields runs,
        /// objectOwnerId must be set in the environment as a parseable Guid; a missing or malformed
        /// value throws NotFoundException.
        /// </summary>
        private static MainSystem MapMainSystemWithRequiredFields(Models.MainSystem mainSystem)
        {
            ValidationHelpers.ValidateRequiredFields(mainSystem);

            if (!Guid.TryParse(Environment.GetEnvironmentVariable("objectOwnerId"), out Guid objectOwnerId))
            {
                throw new NotFoundException("objectOwnerId is not defined in environment variables list");
            }

            var mainSystemDto = new MainSystem()
            {
                Name = mainSystem.Name,
                ObjectOwner = new() { Id = objectOwnerId },
                Properties = new List<PropertyValue> { }
            };

            return mainSystemDto;
        }

        private async Task<MainSystem> MapMainSystemAsync(Models.MainSystem mainSystem, MainSystem existingMainSystem)
        {
            ValidationHelpers.ValidateAttributes(mainSystem);
            ValidationHelpers.ValidateDictionaryFields(mainSystem);

            // This check runs even when an existing main system is passed, whose owner later
            // replaces this one.
            if (!Guid.TryParse(Environment.GetEnvironmentVariable("objectOwnerId"), out Guid objectOwnerId))
            {
                throw new NotFoundException("objectOwnerId is not defined in environment variables list");
            }

            var mainSystemDto = new MainSystem()
            {
                Name = mainSystem.Name,
                SerialNumber = mainSystem.SerialNumber,
                Type = mainSystem.Type,
                Series = mainSystem.Series,
                OperationalSince = mainSystem.OperationalSince,
                Address = new()
                {
                    City = mainSystem.City,
                    Region = mainSystem.Region,
                    PostalCode = mainSystem.PostalCode,
                    Country = mainSystem.Country,
                    Street1 = mainSystem.Street1,
                    Street2 = mainSystem.Street2,
                    Latitude = mainSystem.Latitude.GetValueOrDefault(),
                    Longitude = mainSystem.Longitude.GetValueOrDefault()
                },
                DateOfManufacture = mainSystem.DateOfManufacture,
                StartOfWarranty = mainSystem.StartOfWarranty,
                EndOfWarranty = mainSystem.EndOfWarranty,
                Instance = mainSystem.Instance,
                ObjectOwner = new() { Id = objectOwnerId },
                Properties = new List<PropertyValue> { }
            };

            // Each name field below is resolved only when it is non-empty, each through its cached
            // list, and a miss throws NotFoundException.
            if (!string.IsNullOrEmpty(mainSystem.Operator))
            {
                Organization mainSystemOperator = await GetOrganizationDTOAsync(mainSystem.Operator);
                mainSystemDto.Operator = new()
                {
                    Id = mainSystemOperator.Id.Value,
                    Name = mainSystemOperator.Name
                };
            }

            if (!string.IsNullOrEmpty(mainSystem.Owner))
            {
                Organization mainSystemOwner = await GetOrganizationDTOAsync(mainSystem.Owner);
                mainSystemDto.Owner = new()
                {
                    Id = mainSystemOwner.Id.Value,
                    Name = mainSystemOwner.Name
                };
            }

            if (!string.IsNullOrEmpty(mainSystem.Manufacturer))
            {
                Organization mainSystemManufacturer = await GetOrganizationDTOAsync(mainSystem.Manufacturer);
                mainSystemDto.Manufacturer = new()
                {
                    Id = mainSystemManufacturer.Id.Value,
                    Name = mainSystemManufacturer.Name
                };
            }

            if (!string.IsNullOrEmpty(mainSystem.Plant))
            {
                Plant mainSystemPlant = await GetPlantDTOAsync(mainSystem.Plant);
                mainSystemDto.Plant = new()
                {
                    Id = mainSystemPlant.Id.Value,
                    Name = mainSystemPlant.Name
                };
            }

            // Design version and parameters are read only when a design name is given.
            if (!string.IsNullOrEmpty(mainSystem.Design))
            {
                mainSystemDto.Design = await GetDesignAsync(mainSystem.Design, mainSystem.DesignVersion, mainSystem.Parameter);
            }

            // Properties are always replaced by the model's values here, whereas the organization
            // and plant updates keep the existing ones when none are given. mainSystem.Property
            // must not be null, as MapPropertiesAsync enumerates it without a check.
            mainSystemDto.Properties = (await MapPropertiesAsync(mainSystem.Property, ApplicationRule.MainSystem)).ToList();

            // The existing object's id, name and owner override the model, so this path cannot
            // rename a main system or change its owner.
            if (existingMainSystem != null)
            {
                mainSystemDto.Id = existingMainSystem.Id;
                mainSystemDto.Name = existingMainSystem.Name;
                mainSystemDto.ObjectOwner = existingMainSystem.ObjectOwner;
            }

            return mainSystemDto;
        }

        /// <summary>
        /// Equipment version of CreateMainSystemAsync: only the name, the environment owner and no
        /// properties are posted, and the equipment cache entry is not touched.
        /// </summary>
        public async Task<Equipment> CreateEquipmentAsync(Models.Equipment equipment)
        {
            _logger.LogInformation($"Creating Equipment: {equipment.Name}");
            var equipmentDTO = MapEquipmentWithRequiredFields(equipment);
            try
            {
                return await _assetsClient.EquipmentPostAsync(equipmentDTO);
            }
            catch (SELRANO.SDK.Clients.SELRANOException<ProblemDetails> ex)
            {
                throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
            }
        }

        /// <summary>
        /// Puts the full mapping; existingEquipment supplies the id and the fields that
        /// MapEquipmentAsync copies from it.
        /// </summary>
        public async Task<Equipment> UpdateEquipmentAsync(Models.Equipment equipment, Equipment existingEquipment)
        {
            _logger.LogInformation($"Updating Equipment: {equipment.Name}");
            var equipmentDTO = await MapEquipmentAsync(equipment, existingEquipment);
            try
            {
                return await _assetsClient.EquipmentPutAsync(equipmentDTO);
            }
            catch (SELRANO.SDK.Clients.SELRANOException<ProblemDetails> ex)
            {
                throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
            }
        }

        private static Equipment MapEquipmentWithRequiredFields(Models.Equipment equipment)
        {
            ValidationHelpers.ValidateRequiredFields(equipment);

            if (!Guid.TryParse(Environment.GetEnvironmentVariable("objectOwnerId"), out Guid objectOwnerId))
            {
                throw new NotFoundException("objectOwnerId is not defined in environment variables list");
            }

            var equipmentDto = new Equipment()
            {
                Name = equipment.Name,
                ObjectOwner = new() { Id = objectOwnerId },
                Properties = new List<PropertyValue>()
            };

            return equipmentDto;
        }

        /// <summary>
        /// Mirrors MapMainSystemAsync for equipment. GetDesignObjectIdAsync looks the main system
        /// up again by the same name, so an unknown main system fails at the first lookup.
        /// </summary>
        private async Task<Equipment> MapEquipmentAsync(Models.Equipment equipment, Equipment existingEquipment)
        {
            ValidationHelpers.ValidateAttributes(equipment);
            ValidationHelpers.ValidateDictionaryFields(equipment);

            if (!Guid.TryParse(Environment.GetEnvironmentVariable("objectOwnerId"), out Guid objectOwnerId))
            {
                throw new NotFoundException("objectOwnerId is not defined in environment variables list");
            }

            var equipmentDto = new Equipment()
            {
                Name = equipment.Name,
                Type = equipment.Type,
                ItemNumber = equipment.ItemNumber,
                GlobalTradeItemNumber = equipment.GlobalTradeItemNumber,
                SerialNumber = equipment.SerialNumber,
                Series = equipment.Series,
                InventoryNumber = equipment.InventoryNumber,
                DateOfManufacture = equipment.DateOfManufacture,
                DateOfInstallation = equipment.DateOfInstallation,
                StartOfWarranty = equipment.StartOfWarranty,
                EndOfWarranty = equipment.EndOfWarranty,
                ObjectOwner = new() { Id = objectOwnerId },
                Properties = new List<PropertyValue>()
            };

            if (!string.IsNullOrEmpty(equipment.MainSystem))
            {
                var mainSystem = await GetMainSystemDTOAsync(equipment.MainSystem);
                equipmentDto.MainSystem = new()
                {
                    Id = mainSystem.Id.Value,
                    Name = mainSystem.Name
                };
            }

            if (!string.IsNullOrEmpty(equipment.ObjectPrimaryDesignation))
            {
                // The link is set only when a designation text is given. A designation without a
                // main system throws NotFoundException inside that call.
                equipmentDto.DesignObjectId = await GetDesignObjectIdAsync(equipment);
            }

            if (!string.IsNullOrEmpty(equipment.Manufacturer))
            {
                Organization equipmentManufacturer = await GetOrganizationDTOAsync(equipment.Manufacturer);
                equipmentDto.Manufacturer = new()
                {
                    Id = equipmentManufacturer.Id.Value,
                    Name = equipmentManufacturer.Name
                };
            }

            if (!string.IsNullOrEmpty(equipment.Operator))
            {
                Organization equipmentOperator = await GetOrganizationDTOAsync(equipment.Operator);
                equipmentDto.Operator = new()
                {
                    Id = equipmentOperator.Id.Value,
                    Name = equipmentOperator.Name
                };
            }

            if (!string.IsNullOrEmpty(equipment.Owner))
            {
                Organization equipmentOwner = await GetOrganizationDTOAsync(equipment.Owner);
                equipmentDto.Owner = new()
                {
                    Id = equipmentOwner.Id.Value,
                    Name = equipmentOwner.Name
                };
            }

            equipmentDto.Properties = (await MapPropertiesAsync(equipment.Property, ApplicationRule.Equipment)).ToList();

            // Besides id, name and owner, the plant is copied from the existing equipment; this
            // mapping never sets Plant from the model.
            if (existingEquipment != null)
            {
                equipmentDto.Id = existingEquipment.Id;
                equipmentDto.Name = existingEquipment.Name;
                equipmentDto.ObjectOwner = existingEquipment.ObjectOwner;
                equipmentDto.Plant = existingEquipment.Plant;
            }

            return equipmentDto;
        }

        /// <summary>
        /// Follows the chain from the main system name to that main system's design id and version,
        /// then to the designation match. A missing main system name throws NotFoundException, and
        /// a main system without a design throws CLIException.
        /// </summary>
        private async Task<Guid> GetDesignObjectIdAsync(Models.Equipment equipment)
        {
            if (string.IsNullOrEmpty(equipment.MainSystem))
            {
                throw new NotFoundException("Cannot link an Equipment to a DesignObject when a MainSystem is not assigned");
            }

            var mainSystem = await GetMainSystemDTOAsync(equipment.MainSystem);
            if (mainSystem.Design == null)
            {
                throw new CLIException("Cannot link an Equipment to DesignObject when the MainSystem does not have design", null);
            }

            return await FindDesignObjectAsync(mainSystem.Design.Id, mainSystem.Design.Version, equipment.ObjectPrimaryDesignation);
        }

        /// <summary>
        /// Splits the designation on '|' and keeps only objects that hold every part, comparing
        /// trimmed, upper-cased text. The first object left, in list order, wins. Example: " a1.b2
        /// " matches an object whose reference is "A1.B2".
        /// </summary>
        private async Task<Guid> FindDesignObjectAsync(Guid designId, int? version, string designObject)
        {
            var designObjects = await GetInternalDesignObjectsAsync(designId, version);

            var designObjectReferences = designObject.Split('|');

            var q = designObjects;
            foreach (var reference in designObjectReferences)
            {
                // Each pass narrows the previous result. An empty part, from a leading, trailing
                // or doubled '|', matches only an empty or blank reference.
                q = q.Where(x => x.References.Any(y => reference.ToUpper().Trim() == y.ToUpper().Trim())).ToList();
            }

            if (!q.Any())
            {
                throw new NotFoundException($"Design Object reference not found: {designObject}");
            }

            return q[0].Id;
        }

        /// <summary>
        /// Builds and caches, per design id and version, the design objects with their designation
        /// codes in the design's primary structure. The design must be among the cached non-draft
        /// designs; a miss throws NotFoundException from the factory.
        /// </summary>
        private async Task<List<InternalDesignObject>> GetInternalDesignObjectsAsync(Guid designId, int? version)
        {
            try
            {
                var cacheKey = $"SearchableDesign_{designId}_{version}";
                return await _cache.GetOrCreateAsync(cacheKey, async o =>
                {
                    // SingleOrDefault throws when two cached designs share both id and version.
                    var design = (await GetCachedDesignsAsync()).SingleOrDefault(x => x.Id == designId && x.Version == version);
                    if (design == null)
                    {
                        throw new NotFoundException($"Could not find design: {designId}");
                    }
                    // Only the primary referenced structure supplies designation codes; other
                    // structures are ignored.
                    var primaryStructure = design.ReferencedStructures.FirstOrDefault(x => x.IsPrimary);
                    
                    var structureNodes = await _designationsClient.StructuresNodesGetAsync(primaryStructure.Id, 
                        -1,
                        primaryStructure.Version,
                        null
                    );
                    // The tree is flattened before matching so every node can be found by id,
                    // however deep it sits.
                    var nodesWithStructure = GetStructureWithDesignations(null, structureNodes, primaryStructure.Id);
                    var designObjects = await _designationsClient.DesignsObjectsGetAsync(designId, null, null, null, null, version);
                    var designObjectsWithDesignations = new List<InternalDesignObject>();
                    foreach (var designObject in designObjects)
                    {
                        var result = new InternalDesignObject()
                        {
                            Id = designObject.Id.Value,
                            References = new List<string>()
                        };
                        // Takes the first occurrence placed in the primary structure at that
                        // structure's version. Objects with none are left out of the list, so
                        // FindDesignObjectAsync can never return them.
                        var primaryReference = designObject.ObjectOccurences.Select(x => x.StructureNodeReference)
                            .FirstOrDefault(x => x.StructureId == primaryStructure.Id && x.Version == primaryStructure.Version);
                        if (primaryReference != null)
                        {
                            // Single throws when the node id is missing from the flattened
                            // structure or appears more than once.
                            result.References.Add(nodesWithStructure.Single(x => x.Id == primaryReference.NodeId
                                && x.StructureId == primaryReference.StructureId).Code);
                            designObjectsWithDesignations.Add(result);
                        }
                    }
                    _cache.Set(cacheKey, designObjectsWithDesignations);
                    return _cache.Get<List<InternalDesignObject>>(cacheKey);
                });
            }
            catch (SELRANO.SDK.Clients.SELRANOException ex)
            {
                // Service failures while loading structure nodes, design objects or the designs
                // list inside the factory become a ServerException with one fixed message.
                throw new ServerException(ex.StatusCode, "Could not load design structure", ex);
            }
        }

        /// <summary>
        /// One design object with the designation codes used both for matching and for display.
        /// </summary>
        private sealed class InternalDesignObject
        {
            public Guid Id { get; init; }
            public List<string> References { get; init; }
        }

        /// <summary>
        /// Walks the node tree depth first, parent before children, building dotted codes from each
        /// schema code and instance. Example: a root with code "A" and instance "1" gives "A1", and
        /// its child "B" with instance "2" gives "A1.B2".
        /// </summary>
        private static List<InternalStructureNode> GetStructureWithDesignations(string prefix, ICollection<SELRANO.Designations.Clients.v1_1.StructureNode> structureNodes, 
            Guid structureId)
        {
            var returnList = new List<InternalStructureNode>();
            foreach (var node in structureNodes)
            {
                var code = !string.IsNullOrEmpty(prefix) ? $"{prefix}.{node.SchemaNode.Code}{node.Instance}" : $"{node.SchemaNode.Code}{node.Instance}";
                returnList.Add(new InternalStructureNode
                {
                    Id = node.Id.Value,
                    StructureId = structureId,
                    Code = code
            });
                returnList.AddRange(GetStructureWithDesignations(code, node.Children, structureId));
            }
            return returnList;
        }

        /// <summary>
        /// Starts from the cached entry whose id equals the model's id. Guid.Parse throws
        /// FormatException for a malformed id before any service call.
        /// </summary>
        public async Task UpdateOrganization(Models.Organization o)
        {
            var dto = _mapper.Map<Organization>(o);
            // The organization must already be cached with this id; First throws otherwise. Its
            // existing properties and object owner are kept unless new ones are supplied.
            var existingOrganization = (await GetOrganizationsFromCacheAsync()).First(x => x.Id == Guid.Parse(o.Id));
            dto.Properties = existingOrganization.Properties;
            dto.ObjectOwner = existingOrganization.ObjectOwner;
            if (!string.IsNullOrEmpty(o.ObjectOwner))
            {
                dto.ObjectOwner = await GetObjectOwnerAsync(o.ObjectOwner);
            }

            if (o.Property != null && o.Property.Any())
            {
                dto.Properties = (await MapPropertiesAsync(o.Property, ApplicationRule.Organization)).ToList();
            }

            try
            {
                await _assetsClient.OrganizationsPutAsync(dto);
                await RefreshOrganizationsCacheAsync();
            }
            catch (SELRANO.SDK.Clients.SELRANOException<ProblemDetails> ex)
            {
                throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
            }
        }
        /// <summary>
        /// Plant version of UpdateOrganization. Operator and owner are resolved and set only when
        /// named; otherwise the AutoMapper result stands.
        /// </summary>
        public async Task UpdatePlant(Models.Plant p)
        {
            var dto = _mapper.Map<Plant>(p);
            // The plant must already be cached with this id; First throws otherwise. Its existing
            // properties and object owner are kept unless new ones are supplied.
            var existingPlant = (await GetPlantsFromCacheAsync()).First(x => x.Id == Guid.Parse(p.Id));
            dto.Properties = existingPlant.Properties;
            dto.ObjectOwner = existingPlant.ObjectOwner;
            if (!string.IsNullOrEmpty(p.ObjectOwner))
            {
                dto.ObjectOwner = await GetObjectOwnerAsync(p.ObjectOwner);
            }
            if (!string.IsNullOrEmpty(p.Operator))
            {
                Organization plantOperator = await GetOrganizationDTOAsync(p.Operator);
                dto.Operator = new()
                {
                    Id = plantOperator.Id.Value,
                    Name = plantOperator.Name
                };
            }
            if (!string.IsNullOrEmpty(p.Owner))
            {
                Organization plantOwner = await GetOrganizationDTOAsync(p.Owner);
                dto.Owner = new()
                {
                    Id = plantOwner.Id.Value,
                    Name = plantOwner.Name
                };
            }

            if (p.Property != null && p.Property.Any())
            {
                dto.Properties = (await MapPropertiesAsync(p.Property, ApplicationRule.Plant)).ToList();
            }

            try
            {
                await _assetsClient.PlantsPutAsync(dto);
                await RefreshPlantsCacheAsync();
            }
            catch (SELRANO.SDK.Clients.SELRANOException<ProblemDetails> ex)
            {
                throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
            }
        }

        /// <summary>
        /// Each key must be a property defined for the given application rule. First throws
        /// InvalidOperationException for an unknown name. Names are matched case-sensitively here,
        /// unlike the other lookups, and trimmed, as the "Property: {property name}" header the
        /// introduction sheet shows leaves a space before the name.
        /// </summary>
        private async Task<IEnumerable<PropertyValue>> MapPropertiesAsync(Dictionary<string, object> propertyValues, ApplicationRule applicationRule)
        {
            var properties = await GetPropertiesFromCacheAsync();
            IEnumerable<PropertyDefinition> applicationProperties = properties.Where(x => string.Equals(x.ApplicationRule, applicationRule.ToString(), StringComparison.OrdinalIgnoreCase));
            List<PropertyValue> propertyTypeList = new();
            foreach (var p in propertyValues)
            {
                PropertyValue propertyToAdd = new PropertyValue() { Name = p.Key.Trim() };
                PropertyDefinition propertyDefinition = applicationProperties.First(x => x.Name == propertyToAdd.Name);
                // An empty value leaves Value unset, so the property is still sent, carrying only
                // its name.
                if (!string.IsNullOrEmpty(p.Value.ToString()))
                {
                    var pString = p.Value.ToString();
                    try
                    {
                        // The numeric, date and boolean parses use the current culture, so a text
                        // such as "1,5" can read differently as a decimal depending on where the
                        // code runs. A format outside the five listed leaves Value null.
                        propertyToAdd.Value = propertyDefinition.Format switch
                        {
                            PropertyDefinitionFormat.Text => pString,
                            PropertyDefinitionFormat.Integer => int.Parse(pString),
                            PropertyDefinitionFormat.Decimal => decimal.Parse(pString),
                            PropertyDefinitionFormat.Date => DateTime.Parse(pString),
                            PropertyDefinitionFormat.Boolean => bool.Parse(pString),
                            _ => default
                        };
                    }
                    catch (FormatException e)
                    {
                        // Only FormatException is converted, into a 400 ServerException.
                        throw new ServerException((int)HttpStatusCode.BadRequest, $"Properties - {e.Message}", e);
                    }
                }
                propertyTypeList.Add(propertyToAdd);
            }
            return propertyTypeList;
        }

        /// <summary>
        /// Loads every property definition once per client instance, using the same paged loop as
        /// the loaders below.
        /// </summary>
        async Task<IEnumerable<PropertyDefinition>> GetPropertiesFromCacheAsync()
        {
            try
            {
                return await _cache.GetOrCreateAsync(CACHE_KEY_PROPERTIES, async _ =>
                {
                    List<PropertyDefinition> properties = new();
                    var skip = 0;
                    int numProperties;
                    do
                    {
                        var p = await _assetsClient.PropertyDefinitionsGetAsync(skip: skip, take: TAKE_PER_REQUEST);
                        numProperties = p.Count;
                        skip += TAKE_PER_REQUEST;
                        properties.AddRange(p);
                    } while (numProperties == TAKE_PER_REQUEST);

                    // The full list is also set directly under the same key and read back, and
                    // GetOrCreateAsync then stores the returned list under that key.
                    _cache.Set(CACHE_KEY_PROPERTIES, properties);
                    return _cache.Get<IEnumerable<PropertyDefinition>>(CACHE_KEY_PROPERTIES);
                });
            }
            catch (SELRANO.SDK.Clients.SELRANOException ex)
            {
                // Service failures during the load become a ServerException that keeps the
                // service's status code.
                throw new ServerException(ex.StatusCode, "Could not load Properties from server", ex);
            }
        }

        async Task<IEnumerable<Organization>> GetOrganizationsFromCacheAsync()
        {
            try
            {
                return await _cache.GetOrCreateAsync(CACHE_KEY_ORGANIZATIONS, async _ =>
                {
                    List<Organization> organizations = new();
                    var skip = 0;
                    int numOrganizations;
                    do
                    {
                        var p = await _assetsClient.OrganizationsGetAsync(skip: skip,  take: TAKE_PER_REQUEST);
                        numOrganizations = p.Count;
                        skip += TAKE_PER_REQUEST;
                        organizations.AddRange(p);
                    } while (numOrganizations == TAKE_PER_REQUEST);

                    _cache.Set(CACHE_KEY_ORGANIZATIONS, organizations);
                    return _cache.Get<IEnumerable<Organization>>(CACHE_KEY_ORGANIZATIONS);
                });
            }
            catch (SELRANO.SDK.Clients.SELRANOException ex)
            {
                throw new ServerException(ex.StatusCode, "Could not load Organizations from server", ex);
            }
        }

        /// <summary>
        /// Removes the entry, then reloads it, so the next name lookup sees the server's current
        /// list. A failed reload surfaces from the insert or update that called it, even though
        /// that write had already succeeded.
        /// </summary>
        async Task RefreshOrganizationsCacheAsync()
        {
            _cache.Remove(CACHE_KEY_ORGANIZATIONS);
            await GetOrganizationsFromCacheAsync();
        }

        async Task<IEnumerable<Plant>> GetPlantsFromCacheAsync()
        {
            try
            {
                return await _cache.GetOrCreateAsync(CACHE_KEY_PLANTS, async _ =>
                {
                    List<Plant> plants = new();
                    var skip = 0;
                    int numPlants;
                    do
                    {
                        var p = await _assetsClient.PlantsGetAsync(skip: skip, take: TAKE_PER_REQUEST);
                        numPlants = p.Count;
                        skip += TAKE_PER_REQUEST;
                        plants.AddRange(p);
                    } while (numPlants == TAKE_PER_REQUEST);

                    _cache.Set(CACHE_KEY_PLANTS, plants);
                    return _cache.Get<IEnumerable<Plant>>(CACHE_KEY_PLANTS);
                });
            }
            catch (SELRANO.SDK.Clients.SELRANOException ex)
            {
                throw new ServerException(ex.StatusCode, "Could not load Plants from server", ex);
            }
        }

        async Task RefreshPlantsCacheAsync()
        {
            _cache.Remove(CACHE_KEY_PLANTS);
            await GetPlantsFromCacheAsync();
        }

        /// <summary>
        /// Unlike the other loaders, this one has no try block, so a service exception during the
        /// design load reaches the caller unconverted.
        /// </summary>
        async Task<List<SELRANO.Designations.Clients.v1_1.Design>> GetCachedDesignsAsync(List<Guid> includeDesignIds = null)
        {
            var cachedDesigns = await _cache.GetOrCreateAsync("designs", async o =>
            {
                var designs = new List<SELRANO.Designations.Clients.v1_1.Design>();
                var skip = 0;
                int numDesigns;
                do
                {
                    var d = await _designationsClient.DesignsGetAsync(skip: skip, take: TAKE_PER_REQUEST);
                    // The page count is taken before drafts are removed below, so the loop ends on
                    // the server's page size, not on how many drafts a page held.
                    numDesigns = d.Count();
                    skip += TAKE_PER_REQUEST;
                    designs.AddRange(d);
                } while (numDesigns == TAKE_PER_REQUEST);

                // Drafts are dropped once, at load time, so every design lookup in this class
                // ignores them.
                designs = designs.Where(x => x.Status != SELRANO.Designations.Clients.v1_1.VersionStatus.Draft).ToList();

                _cache.Set("designs", designs);
                return _cache.Get<List<SELRANO.Designations.Clients.v1_1.Design>>("designs");
            });

            // The "designs" entry holds every non-draft design; the filter applies to this
            // caller's result only, so later callers still see all designs.
            if (includeDesignIds != null && includeDesignIds.Any())
            {
                return cachedDesigns.Where(x => includeDesignIds.Contains(x.Id.Value)).ToList();
            }

            return cachedDesigns;
        }

        /// <summary>
        /// Public so callers can read the cached list. Nothing in this class removes this entry, so
        /// main systems created or updated later in the same instance are not reflected in it.
        /// </summary>
        public async Task<List<MainSystem>> GetCachedMainSystemsAsync()
        {
            try
            {
                return await _cache.GetOrCreateAsync(CACHE_KEY_MAINSYSTEMS, async _ =>
                {
                    List<MainSystem> mainSystems = new();
                    var skip = 0;
                    int numMainSystems;
                    do
                    {
                        var p = await _assetsClient.MainSystemsGetAsync(skip: skip, take: TAKE_PER_REQUEST);
                        numMainSystems = p.Count;
                        skip += TAKE_PER_REQUEST;
                        mainSystems.AddRange(p);
                    } while (numMainSystems == TAKE_PER_REQUEST);

                    _cache.Set(CACHE_KEY_MAINSYSTEMS, mainSystems);
                    return _cache.Get<List<MainSystem>>(CACHE_KEY_MAINSYSTEMS);
                });
            }
            catch (SELRANO.SDK.Clients.SELRANOException ex)
            {
                throw new ServerException(ex.StatusCode, "Could not load Main Systems from server", ex);
            }
        }

        /// <summary>
        /// Same paged load for equipment. InvalidateEquipmentCache below is the only code in this
        /// class that removes this entry.
        /// </summary>
        public async Task<List<Equipment>> GetCachedEquipmentAsync()
        {
            try
            {
                return await _cache.GetOrCreateAsync(CACHE_KEY_EQUIPMENT, async _ =>
                {
                    List<Equipment> equipment = new();
                    var skip = 0;
                    int numEquipment;
                    do
                    {
                        var p = await _assetsClient.EquipmentGetAsync(skip: skip, take: TAKE_PER_REQUEST);
                        numEquipment = p.Count;
                        skip += TAKE_PER_REQUEST;
                        equipment.AddRange(p);
                    } while (numEquipment == TAKE_PER_REQUEST);

                    _cache.Set(CACHE_KEY_EQUIPMENT, equipment);
                    return _cache.Get<List<Equipment>>(CACHE_KEY_EQUIPMENT);
                });
            }
            catch (SELRANO.SDK.Clients.SELRANOException ex)
            {
                throw new ServerException(ex.StatusCode, "Could not load Equipment from server", ex);
            }
        }

        /// <summary>
        /// Drops the equipment list so that the next GetCachedEquipmentAsync call reloads it from
        /// the service.
        /// </summary>
        void InvalidateEquipmentCache()
        {
            _cache.Remove(CACHE_KEY_EQUIPMENT);
        }

        /// <summary>
        /// Flattened structure node. Its id and structure id identify it for the Single lookup
        /// above, and Code holds its dotted designation.
        /// </summary>
        private sealed class InternalStructureNode
        {
            public Guid Id { get; init; }
            public Guid StructureId { get; init; }
            public string Code { get; init; }
        }
    }
}
