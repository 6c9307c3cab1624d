using SELRANO.CLI.Application;
using SELRANO.CLI.Application.Exceptions;
using SELRANO.CLI.Designations.Clients.Interfaces;
using SELRANO.CLI.Infrastructure.Models;
using SELRANO.Designations.Clients.v1_1;
using SELRANO.SDK.Clients;
using DesignationsModel = SELRANO.Designations.Clients.v1_1;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using System.Text.RegularExpressions;
using IDesignationsClient = SELRANO.CLI.Designations.Clients.Interfaces.IDesignationsClient;

namespace SELRANO.CLI.Designations.Clients;
using StructureNode = SELRANO.Designations.Clients.v1_1.StructureNode;
using StructureNodeReference = SELRANO.Designations.Clients.v1_1.StructureNodeReference;

class DesignationsClient : IDesignationsClient
{
    readonly DesignationsModel.DesignationsClient _client;
    readonly ILogger _logger;
    readonly IMemoryCache _cache;

    public DesignationsClient(DesignationsModel.DesignationsClient client, ILogger logger)
    {
        _client = client;
        _logger = logger;
        _cache = new MemoryCache(new MemoryCacheOptions());
    }

    public async Task<IEnumerable<string>> GetPropertyNamesAsync(ApplicationRule applicationRule)
    {
        // Get all properties of a specific applicationRule so we can load them as columns in excel
        return (await GetCachedPropertyDefinitionsAsync())
            .Where(x => x.ApplicationRule == applicationRule)
            .Select(x => $"Property:{x.Name}");
    }

    public async Task<IEnumerable<string>> GetStructurePropertiesAsync(List<Guid>? includeDesignIds = null)
    {
        // Get all structures(for only selected designs if param is specified) so we can load all their properties in excel as columns

        var structures = await GetCachedStructuresAsync();
        var designObjects = await GetCachedLatestDesignObjectsAsync(includeDesignIds);
        var rtnSet = new HashSet<string>();

        foreach (var designObject in designObjects)
        {
            var structureNames = 
                designObject
                .DesignObject
                .ObjectOccurences
                .Select(x => new 
                {
                    PropertyNames = x.Properties.Select(p => p.Name),
                    StructureName = structures.Find(s => s.Id == x.StructureNodeReference.StructureId)!.Name,                  
                });

            foreach (var structureName in structureNames)
            {
                foreach (var prop in structureName.PropertyNames)
                {
                    rtnSet.Add($"Property:{structureName.StructureName}:{prop}");
                }
            }
        }

        return rtnSet;
    }

    public async Task<IEnumerable<string>> GetParameterNamesAsync(List<Guid>? includeDesignIds = null)
    {
        // Get all distinct parameters (based on(designs)) so we can load them as columns in excel

        return (await GetCachedLatestDesignsAsync(includeDesignIds))
            .SelectMany(x => x.Parameters)
            .DistinctBy(x => x.Name)
            .Select(x => $"Parameter:{x.Name}");
    }

    public async Task<IEnumerable<string>> GetSchemaNamesAsync()
    {
        //Get all schemas so we can load them in excel as columns

        return (await GetCachedLatestActiveSchemasAsync())
            .Select(x => $"{nameof(Schema)}:{x.Name}");
    }
    public async Task<IEnumerable<string>> GetStructuresWithLevelsAsync(List<Guid>? includeDesignIds = null)
    {
        // Get all structures (for only selected designs if param is specified) separated from their levels
        // example: if there is structure {Name: Test, Level: L0} this method is going to return { Test:L0 } so we can load every level in excel as column

        var result = new List<string>();
        var structures = await GetCachedStructuresAsync();
        var designObjects = await GetCachedLatestDesignObjectsAsync(includeDesignIds);

        foreach (var designObject in designObjects)
        {
            var names = (await GetStructureReferencesInObjectOccurrence(designObject.DesignObject.ObjectOccurences, structures)).Keys;

            result.AddRange(names);
        }

        return result.Distinct();
    }

    public async Task<IEnumerable<Structure>> GetLatestStructuresAsync()
    {
        // Get all structures with latest version so we can use them in excel sheet for structure node

        var structures = await GetCachedStructuresAsync();

        return structures
            .GroupBy(x => x.Id, (_, g) => g.MaxBy(c => c.Version))
            .Select(Structure.ToModel);
    }

    public async Task<DesignationsModel.Structure> CreateStructureAsync(Structure structure)
    {
        // Create structure based on given values

        _logger.LogInformation($"Creating structure {structure.Name}");

        var model = await MapStructureWithRequiredFieldsAsync(structure);

        try
        {
            return await _client.StructuresPostAsync(model);
        }
        catch (SELRANOException<ProblemDetails> ex)
        {
            throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
        }
    }

    public async Task<DesignationsModel.Structure> UpdateStructureAsync(Structure structure, DesignationsModel.Structure existingStructure)
    {
        // Update structure with given values

        _logger.LogInformation($"Updating structure {structure.Name}");

        var model = await MapStructureAsync(structure, existingStructure);
        try
        {
            return await _client.StructuresPutAsync(model);
        }
        catch (SELRANOException<ProblemDetails> ex)
        {
            throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
        }
    }

    private async Task<DesignationsModel.Structure> MapStructureWithRequiredFieldsAsync(Structure structure)
    {
        // Method that maps structure with required values for a structure that is new in the database

        ValidationHelpers.ValidateRequiredFields(structure);

        // Every create or update needs a GUID in the objectOwnerId environment variable. A missing
        // or unparsable value fails before any service call.
        if (!Guid.TryParse(Environment.GetEnvironmentVariable("objectOwnerId"), out var objectOwnerId))
        {
            throw new NotFoundException("objectOwnerId is not defined in environment variables list");
        }
       
        var aspects = await GetCachedAspectsAsync();
        var aspect = aspects
            .FirstOrDefault(x => string.Equals(x.Name, structure.Aspect, StringComparison.OrdinalIgnoreCase)) ?? throw new NotFoundException($"Aspect with Name {structure.Aspect} does not exist");

        var structureDto = new DesignationsModel.Structure
        {
            Name = structure.Name,
            Aspect = new DesignationsModel.Reference
            {
                Id = aspect.Id.Value
            },
            ObjectOwner = new DesignationsModel.Reference
            {
                Id = objectOwnerId
            },
        };

        return structureDto;
    }

    private async Task<DesignationsModel.Structure> MapStructureAsync(Structure structure, DesignationsModel.Structure? existingStructure = null)
    {
        // Method that maps structure with required values for a structure that already exist and is being updated
        // This is done because dto calls endpoints to set new version of structure, to deprecate existing one and to create a structure version without id and versionId

        ValidationHelpers.ValidateAttributes(structure);
        ValidationHelpers.ValidateDictionaryFields(structure);

        if (!Guid.TryParse(Environment.GetEnvironmentVariable("objectOwnerId"), out var objectOwnerId))
        {
            throw new NotFoundException("objectOwnerId is not defined in environment variables list");
        }
       
        var aspects = await GetCachedAspectsAsync();
        var aspect = aspects
            .FirstOrDefault(x => string.Equals(x.Name, structure.Aspect, StringComparison.OrdinalIgnoreCase)) ?? throw new NotFoundException($"Aspect with Name {structure.Aspect} does not exist");

        // Only schema columns marked "Yes" (case-insensitive) are linked. Other values, including
        // blank, are left out.
        var validSchemas = structure
            .Schema
            .Where(x => string.Equals(x.Value, "Yes", StringComparison.OrdinalIgnoreCase))
            .ToDictionary(x => x.Key, y => y.Value);

        var structureDto = new DesignationsModel.Structure
        {
            Name = structure.Name,
            Aspect = new DesignationsModel.Reference
            {
                Id = aspect.Id.Value
            },
            ObjectOwner = new DesignationsModel.Reference
            {
                Id = objectOwnerId
            },
        };

        // Structure Group is optional to define, so if it exists get its id and pass it to dto
        if (structure.Group != null)
        {
            var groups = await GetCachedStructureGroupsAsync();
            var group = groups
            .FirstOrDefault(x => string.Equals(x.Name, structure.Group, StringComparison.OrdinalIgnoreCase)) ?? throw new NotFoundException($"Structure Group with Name {structure.Group} does not exist");

            structureDto.Group = new DesignationsModel.Reference
            {
                Id = group.Id!.Value
            };
        }

        // if existingStructure is not null add its properties, otherwise send empty list
        if (existingStructure is not null)
        {
            // The identity, version, status and owner come from the stored structure. The owner
            // from the environment is overwritten here.
            structureDto.Id = existingStructure.Id;
            structureDto.Version = existingStructure.Version;
            structureDto.Status = existingStructure.Status;
            structureDto.ObjectOwner = existingStructure.ObjectOwner;

            structureDto.Schemas = await GetSchemaReferencesAsync(validSchemas.Keys, schemaReferences: existingStructure.Schemas.ToList());
        }
        else
        {
            structureDto.Schemas = await GetSchemaReferencesAsync(validSchemas.Keys);
        }

        return structureDto;
    }

    public async Task<IEnumerable<Design>> GetLatestDesignsAsync(List<Guid>? includeDesignIds = null)
    {
        // Get all designs with latest version so we can use them in excel sheet for structure node

        return (await GetCachedLatestDesignsAsync(includeDesignIds))
            .Select(Design.ToModel);
    }

    public async Task<DesignationsModel.Design> CreateDesignAsync(Design design)
    {
        // Create design based on given values

        _logger.LogInformation($"Creating design: {design.Name}");

        var model = MapDesignWithRequiredFields(design);

        try
        {
            return await _client.DesignsPostAsync(model);
        }
        catch (SELRANOException<ProblemDetails> ex)
        {
            throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
        }
    }

    public async Task<DesignationsModel.Design> UpdateDesignAsync(Design design, DesignationsModel.Design existingDesign)
    {
        // Update design with given values

        _logger.LogInformation($"Updating design: {design.Name}");

        var model = MapDesign(design, existingDesign);
        try
        {
            return await _client.DesignsPutAsync(model);
        }
        catch (SELRANOException<ProblemDetails> ex)
        {
            throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
        }
    }

    static DesignationsModel.Design MapDesignWithRequiredFields(Design design)
    {
        // Method that maps design with required values for a design that is new in the database

        ValidationHelpers.ValidateRequiredFields(design);

        if (!Guid.TryParse(Environment.GetEnvironmentVariable("objectOwnerId"), out var objectOwnerId))
        {
            throw new NotFoundException("objectOwnerId is not defined in environment variables list");
        }

        return new DesignationsModel.Design
        {
            Name = design.Name,
            ObjectOwner = new DesignationsModel.Reference
            {
                Id = objectOwnerId
            },
            Parameters = new List<DesignationsModel.Reference>(),
            Properties = new List<DesignationsModel.PropertyValue>()
        };
    }

    static DesignationsModel.Design MapDesign(Design design, DesignationsModel.Design? existingDesign = null)
    {
        // Method that maps design with required values for a design that already exist and is being updated

        ValidationHelpers.ValidateAttributes(design);
        ValidationHelpers.ValidateDictionaryFields(design);

        if (!Guid.TryParse(Environment.GetEnvironmentVariable("objectOwnerId"), out var objectOwnerId))
        {
            throw new NotFoundException("objectOwnerId is not defined in environment variables list");
        }

        var designDto = new DesignationsModel.Design
        {
            Name = design.Name,
            ObjectOwner = new DesignationsModel.Reference
            {
                Id = objectOwnerId
            },
            Parameters = new List<DesignationsModel.Reference>(),
            Properties = new List<DesignationsModel.PropertyValue>()
        };

        //Populate properties with name (trimmed, as a "Property: {property name}" header leaves a space) and value of every property column
        designDto.Properties = design
            .Property
            .Select(x => new DesignationsModel.PropertyValue
            {
                Name = x.Key!.Trim(),
                Value = x.Value!
            })
            .ToList();

        var enabledParameters = design.Parameter.Where(x => string.Equals(x.Value, "Yes", StringComparison.OrdinalIgnoreCase));

        //If existing design is not null add its id to dto, otherwise send empty list of parameters
        if (existingDesign is not null)
        {
            designDto.Id = existingDesign.Id;
            designDto.Version = existingDesign.Version;
            designDto.Status = existingDesign.Status;
            // The stored owner and structure references replace the values mapped above, so the
            // update does not drop existing structure links.
            designDto.ObjectOwner = existingDesign.ObjectOwner;
            designDto.ReferencedStructures = existingDesign.ReferencedStructures;
            // This is a left join of the "Yes" parameters to the existing ones by name. Known
            // names keep their ids and new names get a fresh id.
            designDto.Parameters = enabledParameters
                .GroupJoin(existingDesign.Parameters, x => x.Key, y => y.Name, (x, yGroup) => new { x, yGroup })
                .SelectMany(x => x.yGroup.DefaultIfEmpty(), (x, y) => 
                new DesignationsModel.Reference 
                { 
                    Id = y?.Id ?? Guid.NewGuid(), 
                    Name = x.x.Key 
                })
                .ToList();
        }
        else
        {
            designDto.Parameters = enabledParameters
                .Select(x => new DesignationsModel.Reference 
                { 
                    Id = Guid.NewGuid(), 
                    Name = x.Key 
                })
                .ToList();
        }

        return designDto;
    }

    public async Task<IEnumerable<DesignStructure>> GetDesignStructuresAsync(List<Guid>? includeDesignIds = null)
    {
        // Method that gets all assignments between designs and structures so all of them can be checked in excel

        var rtnList = new List<DesignStructure>();
        var designs = await GetCachedLatestDesignsAsync(includeDesignIds);
        var structures = await GetCachedStructuresAsync();

        foreach (var design in designs)
        {
            foreach (var designStructure in design.ReferencedStructures)
            {
                // The lookup is by exact id and version. A reference to a version missing from the
                // cached list throws on the null name.
                var structure = structures.Find(x => x.Id == designStructure.Id && x.Version == designStructure.Version);

                rtnList.Add(DesignStructure.ToModel(design.Name, structure!.Name, designStructure.IsPrimary));
            }
        }

        return rtnList;
    }

    public async Task UpsertDesignStructuresAsync(List<DesignStructure> designStructures, List<ImportLog> importLogs, int skip = 0)
    {
        // Method that handles all assignments between designs and structures (for all selected designs) and sends update with their latest versions

        var structures = await GetCachedStructuresAsync();

        //Latest versions of all structures
        var existingLatestStructures = structures.GroupBy(x => x.Id, (_, g) => g.MaxBy(c => c.Version)).ToList();

        var existingDesigns = await GetCachedLatestDesignsAsync();

        //Sorting data by design name and then by primary (later on structure that is primary is added last, because if its added before other ones are marked as non-primary)
        var sortedDesignStructures = designStructures
            .OrderBy(x => x.Design)
            .ThenBy(x => string.Equals(x.Primary, "Yes", StringComparison.OrdinalIgnoreCase) ? 0 : 1)
            .ToList();

        //Variable that is used to see if first item is primary or not because "latest version calls" should be sent if:
        //-it's the first iteration in design and structure is not primary
        //-it's the structure is primary (but not first record on that design)
        var firstIterationOnDesign = 0;
        // This starts from the first unsorted row, but the loop walks the sorted list. The counter
        // reset in the loop depends on this name.
        var designName = designStructures.FirstOrDefault()?.Design;

        foreach (var designStructure in sortedDesignStructures)
        {
            //Once we reached another design again set it back to 0 so that first structure is processed right
            if (designStructure.Design != designName)
            {
                designName = designStructure.Design;
                firstIterationOnDesign = 0;
            }

            // The row number is recovered from the original list position, with +2 for the header
            // row and 1-based numbering, plus the skipped rows. IndexOf finds the first equal item.
            var lineNumber = designStructures.IndexOf(designStructure) + 2 + skip;

            //If any other rows with the same design structure combination has been logged as failed, don't process this row
            if (importLogs.Any(x => x.Sheet == WorksheetName.DesignStructures && x.RowNumber == lineNumber && x.Operation == Operation.Read && x.Status == OperationStatus.Failed)) continue;

            var importLog = new ImportLog
            {
                Sheet = WorksheetName.DesignStructures,
                RowNumber = lineNumber,
                Entity = nameof(Design),
                Operation = Operation.Update,
                DateTime = DateTime.UtcNow,
                Status = OperationStatus.Success,
                OperationStatusMessage = $"Design with name {designStructure.Design} is linked to Structure {designStructure.Structure}"
            };

            try
            {
                ValidationHelpers.ValidateRequiredFields(designStructure);

                var existingDesign = existingDesigns
                    .FirstOrDefault(x => string.Equals(x.Name, designStructure.Design, StringComparison.OrdinalIgnoreCase))
                    ?? throw new NotFoundException($"Design with name {designStructure.Design} does not exist");

                var existingStructure = existingLatestStructures
                    .FirstOrDefault(x => string.Equals(x.Name, designStructure.Structure, StringComparison.OrdinalIgnoreCase))
                    ?? throw new NotFoundException($"Structure with name {designStructure.Structure} does not exist");

                // If current structure is primary set all other existing structures as non-primary (on this design)
                DesignationsModel.StructureReference? referenceToSetNotPrimary = null;
                if (firstIterationOnDesign == 0 && string.Equals(designStructure.Primary, "Yes", StringComparison.OrdinalIgnoreCase))
                {
                    referenceToSetNotPrimary = existingDesign.ReferencedStructures.FirstOrDefault(x => x.IsPrimary); 

                    if (referenceToSetNotPrimary is not null) referenceToSetNotPrimary.IsPrimary = false;
                }

                var existingReference = existingDesign.ReferencedStructures.FirstOrDefault(x => x.Id == existingStructure.Id);
                // The previous flag is kept so it can be restored if the update fails. The cached
                // design object is mutated in place.
                var previousIsPrimary = existingReference?.IsPrimary;

                if (existingReference is null)
                {
                    //Add only those structure references that are not already assigned to the design
                    existingDesign.ReferencedStructures.Add(new DesignationsModel.StructureReference
                    {
                        Id = existingStructure.Id!.Value,
                        Version = existingStructure.Version!.Value,
                        IsPrimary = string.Equals(designStructure.Primary, "Yes", StringComparison.OrdinalIgnoreCase),
                    });
                }
                else
                {
                    //If assigned structure is deprecated, keep the same version, otherwise up the version to latest existing version
                    if (existingStructure.Status != VersionStatus.Deprecated) existingReference.Version = existingStructure.Version!.Value;
                    
                    existingReference.IsPrimary = string.Equals(designStructure.Primary, "Yes", StringComparison.OrdinalIgnoreCase);
                }

                try
                {
                    var result = await _client.DesignsPutAsync(existingDesign);

                    // The cached design is replaced with the service result, so the next row for
                    // this design builds on the new version.
                    existingDesigns.Remove(existingDesign);
                    existingDesigns.Add(result);
                }
                catch (SELRANOException<ProblemDetails> ex)
                {
                    //Set back the cached design references to what they were before this row (in case of exception):
                    //the primary flags, and without the reference added for it
                    if (existingReference is not null) existingReference.IsPrimary = previousIsPrimary!.Value;
                    else existingDesign.ReferencedStructures.Remove(existingDesign.ReferencedStructures.Last());
                    if (referenceToSetNotPrimary is not null) referenceToSetNotPrimary.IsPrimary = true;

                    throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
                }
            }
            catch (Exception ex)
            {
                importLog.Status = OperationStatus.Failed;
                importLog.OperationStatusMessage = ex.Message;
            }

            firstIterationOnDesign++;

            importLogs.Add(importLog);
        }
    }

    public async Task<IEnumerable<DesignObject>> GetDesignObjectsAsync(List<Guid>? includeDesignIds = null)
    {
        // Method that gets all design objects for all selected designs (or all if includeDesignIds param is empty)

        var structures = await GetCachedStructuresAsync();
        var designObjects = await GetCachedLatestDesignObjectsAsync(includeDesignIds);
        var rtnList = new List<DesignObject>();

        foreach (var designObjectReference in designObjects)
        {
            var objectOccurrences = designObjectReference
                .DesignObject
                .ObjectOccurences
                .Select(x => new 
                { 
                    PropertyNames = x.Properties, 
                    StructureName = structures.Find(s => s.Id == x.StructureNodeReference.StructureId)!.Name 
                });
            var designObject = new DesignObject
            {
                Id = designObjectReference.DesignObject.Id,
                Design = designObjectReference.DesignName,
                Name = designObjectReference.DesignObject.Name,
                Structure = await GetStructureReferencesInObjectOccurrence(designObjectReference.DesignObject.ObjectOccurences, structures),
                Parameter = designObjectReference
                    .DesignObject
                    .Parameters
                    .Select(parameter => new KeyValuePair<string, string>($"Parameter:{parameter.Name}", "Yes"))
                    .ToDictionary(x => x.Key, x => x.Value),
                Property = objectOccurrences
                    .SelectMany(objOcc => objOcc.PropertyNames.Select(y => new KeyValuePair<string, object?>($"Property:{objOcc.StructureName}:{y.Name}", y.Value)))
                    .ToDictionary(x => x.Key, x => x.Value)
            };
         
            rtnList.Add(designObject);
        }

        // Objects are ordered by design and then by the greatest path value in their structure
        // cells. Max throws on an object with no structure references.
        rtnList = rtnList.OrderBy(x => x.Design).ThenBy(x => x.Structure.Values.Max()).ToList();

        return rtnList;
    }

    public async Task<DesignationsModel.DesignObject> CreateDesignObjectAsync(Guid designId, DesignObject designObject)
    {
        // Create design object based on given values

        _logger.LogInformation($"Creating design object: {designObject.Name}");

        var model = MapDesignObjectWithRequiredFields(designObject);

        try
        {
            return await _client.DesignsObjectsPostAsync(designId, model);
        }
        catch (SELRANOException<ProblemDetails> ex)
        {
            throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
        }
    }

    public async Task<DesignationsModel.DesignObject> UpdateDesignObjectAsync(DesignObject designObject,
        List<ObjectOccurence> objectOccurrences, DesignationsModel.DesignObject existingDesignObject, DesignationsModel.Design design)
    {
        // Update design object with given values

        _logger.LogInformation($"Updating design object: {designObject.Name}");

        var model = MapDesignObject(designObject, existingDesignObject, objectOccurrences, design);

        try
        {
            return await _client.DesignsObjectsPutAsync(design.Id!.Value, model);
        }
        catch (SELRANOException<ProblemDetails> ex)
        {
            throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
        }
    }

    public async Task<List<ObjectOccurence>> GetOrCreateObjectOccurrencesAsync(DesignObject designObject, List<ImportLog> importLogs, int lineNumber)
    {
        // Method that handles for every referenced structure node either to get or create in database and gets or create properties linked to node occurrence

        var objectOccurrences = new List<ObjectOccurence>();
        // Keys look like "Structure:Level", for example "Pipe:L0" and "Pipe:L1". Ordering by key
        // puts the levels of one structure in L0, L1, L2 order before grouping by the structure
        // part.
        var groupedReferences = designObject.Structure.OrderBy(x => x.Key).GroupBy(x => x.Key.Split(':').First());

        // A property key of the form "Structure:Name" is split into structure and name. With more
        // than two segments, the middle ones are dropped.
        var occurrenceProperties =
            designObject
            .Property
            .Select(x => new
            {
                StructureName = x.Key.Split(':').First(),
                PropertyName = x.Key.Split(':').Last(),
                PropertyValue = x.Value
            })
            .ToList();

        foreach (var references in groupedReferences)
        {
            var structureName = references.Key;

            //Getting structure by name that is not deprecated, and if there are more than one, get the last version 
            var structure = (await GetCachedStructuresAsync())
                .Where(x => x.Status != VersionStatus.Deprecated)
                .GroupBy(x => x.Id, (_, g) => g.MaxBy(c => c.Version))
                .FirstOrDefault(x => string.Equals(x.Name, structureName, StringComparison.OrdinalIgnoreCase));

            if (structure is null)
            {
                importLogs.Add(new ImportLog
                {
                    Sheet = WorksheetName.DesignObjects,
                    RowNumber = lineNumber,
                    Entity = nameof(DesignationsModel.StructureNode),
                    Operation = Operation.Create,
                    DateTime = DateTime.UtcNow,
                    Status = OperationStatus.Failed,
                    OperationStatusMessage = $"Structure with name {structureName} does not exist or is deprecated"
                });
                
                continue;
            }

            // All levels of one structure are rejected if they are not exactly L0..Ln with no
            // gaps. For example, L0 and L2 fail, so no nodes are created for that structure.
            if (!AreLevelsDefined(references.Select(x => x.Key.Split(':').Last()).ToArray()))
            {
                importLogs.Add(new ImportLog
                {
                    Sheet = WorksheetName.DesignObjects,
                    RowNumber = lineNumber,
                    Entity = nameof(DesignationsModel.StructureNode),
                    Operation = Operation.Create,
                    DateTime = DateTime.UtcNow,
                    Status = OperationStatus.Failed,
                    OperationStatusMessage = $"There are missing or invalid levels in structure with name {structureName}"
                });
                
                continue;
            }

            // The node list is cached per structure id and version. Nodes created below are added
            // to this same cached list, so later rows reuse them without another fetch.
            var existingNodesWithLevels = await GetCachedStructureNodesWithLevelsAsync(structure.Id!.Value, structure.Version!.Value);

            //Keeping track of level and parentId because we need to know if node is being connected on logical level not only by name
            // example: we have structure with L0 with name A and its child L1 with name B, but there is also L0 with name B that is separate node
            var level = 0;
            // A null parent matches root nodes only, so the L0 reference is searched among
            // top-level nodes.
            Guid? parentId = null;
            var exceptionOccurred = false;

            var properties = occurrenceProperties
                .Where(x => x.StructureName == structureName)
                .Select(x => new PropertyValue
                {
                    Name = x.PropertyName,
                    Value = x.PropertyValue
                })
                .ToList();

            var objectOccurrence = new ObjectOccurence
            {
                StructureNodeReference = new StructureNodeReference
                {
                    StructureId = structure.Id!.Value,
                    Version = structure.Version!.Value
                },
                Properties = properties
            };

            (StructureNode? structureNode, ImportLog? importLog) createResult = (null, null);

            //Loop through all structure references, check if it exists if not create a new one
            foreach (var reference in references)
            {
                // The cell value is the node designation, for example "CN123456". The object name
                // is used as the node name.
                createResult = await CreateStructureNodeReference(structure, designObject.Name,
                    reference.Value!.ToString()!, existingNodesWithLevels, level, parentId, lineNumber);

                if (createResult.importLog is not null)
                {
                    importLogs.Add(createResult.importLog);

                    //If there is an exception occurred while creating structure node, break, because we cannot go to the next reference without parent id
                    if (createResult.importLog.Status != OperationStatus.Success)
                    {
                        exceptionOccurred = true;
                        break;
                    }
                    // A newly created node is added to the cache at its level, so the next row
                    // with the same path finds it instead of creating a duplicate.
                    existingNodesWithLevels.Add((createResult.structureNode!, level));
                }

                //Set current reference id as parentId and go to the next node in the next cycle
                parentId = createResult.structureNode!.Id;

                level++;
            }

            //Adjust level back to the last node
            level--;

            //If there is no error update node reference with any set values
            if (!exceptionOccurred)
            {
                //If there are any properties linked to the structure, update structure node
                if (properties.Any())
                {
                    // Only the deepest node of the path gets the properties. createResult holds
                    // the last reference processed in the loop.
                    var updateResult = await UpdateStructureNode(structure.Id!.Value, createResult.structureNode!, properties.Select(x => x.Name).ToHashSet(), lineNumber);

                    importLogs.Add(updateResult.importLog);

                    if (updateResult.importLog.Status == OperationStatus.Success)
                    {
                        // The stale cached entry is replaced with the returned node, so later rows
                        // merge properties into the updated version.
                        var nodeForUpdating = existingNodesWithLevels.FirstOrDefault(x => x.node.Id == updateResult.node!.Id);

                        existingNodesWithLevels.Remove(nodeForUpdating);
                        existingNodesWithLevels.Add((updateResult.node!, level));
                    }
                }

                // The occurrence points at the deepest node of the path, which is the last
                // parentId set in the loop.
                objectOccurrence.StructureNodeReference.NodeId = parentId!.Value;
                objectOccurrences.Add(objectOccurrence);
            }
        }

        return objectOccurrences;
    }

    static bool AreLevelsDefined(string[] levels)
    {
        // Method that checks if levels of a structure are defined in correct order (L0, L1, ..)
        // example: if levels have values L0, L1, L3 the method is going to return false because L2 is missing

        for (var i = 0; i < levels.Length; i++)
        {
            var level = $"L{i}";

            if (levels[i] != level) return false;
        }

        return true;
    }

    static DesignationsModel.DesignObject MapDesignObjectWithRequiredFields(DesignObject designObject)
    {
        // Method that maps design object with required values for a design object that is new in the database

        ValidationHelpers.ValidateRequiredFields(designObject);

        return new DesignationsModel.DesignObject
        {
            Name = designObject.Name,
        };
    }

    static DesignationsModel.DesignObject MapDesignObject(DesignObject designObject, DesignationsModel.DesignObject? existingDesignObject, List<ObjectOccurence> objectOccurrences, DesignationsModel.Design design)
    {
        // Method that maps design object with required values for a design object that that already exist and is being updated

        ValidationHelpers.ValidateAttributes(designObject);
        ValidationHelpers.ValidateDictionaryFields(designObject);

        var designObjectDto = new DesignationsModel.DesignObject
        {
            Name = designObject.Name,
            ObjectOccurences = objectOccurrences,
            Parameters = designObject
                .Parameter
                .Where(x => string.Equals(x.Value, "Yes", StringComparison.OrdinalIgnoreCase))
                .Join(design.Parameters, x => x.Key, y => y.Name, (x, y) => new DesignationsModel.Reference
                {
                    Id = y.Id,
                    Name = y.Name
                })
                .ToList()
        };

        //If existing design object is not null add its id to dto
        if (existingDesignObject is not null) designObjectDto.Id = existingDesignObject.Id;

        return designObjectDto;
    }

    async Task<(DesignationsModel.StructureNode?, ImportLog?)> CreateStructureNodeReference(DesignationsModel.Structure structure, string structureNodeName, string nodeDesignation, List<(DesignationsModel.StructureNode node, int level)> nodes, int level, Guid? parentId, int lineNumber)
    {
        // Method that handles if node for exists in database, if it doesn't exist in current structure, create it and return its properties

        //Example for splitting input into 2 values
        //Input: CN123456 => Output: instance = 123456 and schemaCode = CN
        var instance = Regex.Match(nodeDesignation, @"\d+$").Value;
        // TrimEnd removes any trailing characters found in the instance's digit set, not the exact
        // suffix string.
        var schemaCode = nodeDesignation.TrimEnd(instance.ToCharArray());
        // A designation without digits is given a null instance, so it matches stored nodes whose
        // Instance is null.
        instance = string.IsNullOrEmpty(instance) ? null : instance;

        // This is null when no referenced schema has a node with this code. The node is then
        // created without a schema node.
        var referencedSchemaNode = await GetReferencedSchemaNode(structure.Schemas, schemaCode);
        // A node counts as existing only when level, parent, code and instance all match; for a
        // code no referenced schema has, a node without a schema node stands for it. Two nodes
        // with the same name under different parents stay distinct.
        var existingNode = nodes.FirstOrDefault(x => x.level == level && x.node.ParentId == parentId && (x.node.SchemaNode?.Code == schemaCode || referencedSchemaNode is null && x.node.SchemaNode is null) && x.node.Instance == instance);

        //if record not found create a new one
        if (existingNode.node is null)
        {
            var importLog = new ImportLog
            {
                Sheet = WorksheetName.DesignObjects,
                RowNumber = lineNumber,
                Entity = nameof(DesignationsModel.StructureNode),
                Operation = Operation.Create,
                DateTime = DateTime.UtcNow,
                Status = OperationStatus.Success,
            };

            var offspring = new DesignationsModel.StructureNode
            {
                Name = structureNodeName,
                Instance = instance,
                SchemaNode = referencedSchemaNode is null ? null : new DesignationsModel.SchemaNodeReference
                {
                    Id = referencedSchemaNode.Id!.Value
                },
                ParentId = parentId
            };

            DesignationsModel.StructureNode? createdStructureNode = null;

            try
            {
                createdStructureNode = await CreateStructureNode(structure.Id!.Value, offspring);

                importLog.OperationStatusMessage = createdStructureNode.SchemaNode is null ?
                    $"Structure node with undefined code was created in level {level}" :
                    $"Structure node with name {structureNodeName} and {createdStructureNode.SchemaNode.Code} code was created in level {level}";
            }
            catch(Exception ex)
            {
                importLog.OperationStatusMessage = ex.Message;
                importLog.Status = OperationStatus.Failed;
            }
           
            // On failure the node is null and the log status is fail. The caller stops walking
            // this path.
            return (createdStructureNode, importLog);
        }

        return (existingNode.node, null);
    }

    async Task<(DesignationsModel.StructureNode? node, ImportLog importLog)> UpdateStructureNode(Guid structureId, DesignationsModel.StructureNode structureNode, HashSet<string> propertyNames, int lineNumber)
    {
        // Method that handles updating of structure node by adding applicable properties to it

        var importLog = new ImportLog
        {
            Sheet = WorksheetName.DesignObjects,
            RowNumber = lineNumber,
            Entity = nameof(DesignationsModel.StructureNode),
            Operation = Operation.Update,
            DateTime = DateTime.UtcNow,
            Status = OperationStatus.Success,
            OperationStatusMessage = $"StructureNode with name {structureNode.Name} is linked to properties"
        };

        DesignationsModel.StructureNode? updatedStructureNode = null;

        //Find property definitions by names
        var properties = 
            (await GetCachedPropertyDefinitionsAsync())
            .Where(x => propertyNames.Contains(x.Name))
            .ToList();

        var propertyDefinitionNames = properties.Select(x => x.Name).ToHashSet();

        try
        {
            //Check all names that exist in defined properties but do not exist in property definitions, send NotFoundException if there are any
            var missingProperties = propertyNames.Where(name => !propertyDefinitionNames.Contains(name)).ToList();

            if (missingProperties.Any())
            {
                throw new NotFoundException($"Properties with names {string.Join(',', missingProperties)} does not exist");
            }

            //Create property references
            var propertyReferences = properties.Select(x => new DesignationsModel.PropertyReference
            {
                Id = x.Id!.Value!
            });

            //Keep existing property references values and join them along with new ones
            structureNode.ApplicableProperties = propertyReferences
                .GroupJoin(structureNode.ApplicableProperties, x => x.Id, y => y.Id, (x, yGroup) => new { x, yGroup })
                .SelectMany(x => x.yGroup.DefaultIfEmpty(), (x, y) => 
                    new DesignationsModel.PropertyReference 
                    { 
                        Id = y?.Id ?? x.x.Id, 
                        IsInherited = y?.IsInherited ?? false, 
                        AppliedOnDescendants = y?.AppliedOnDescendants ?? false 
                    })
                .Concat(structureNode.ApplicableProperties.Where(y => propertyReferences.All(x => x.Id != y.Id)))
                .ToList();
            
            updatedStructureNode = await UpdateStructureNodeAsync(structureId, structureNode);
           
        }
        catch (Exception ex)
        {
            importLog.OperationStatusMessage = ex.Message;
            importLog.Status = OperationStatus.Failed;
        }

        return (updatedStructureNode, importLog);
    }

    #region cached service methods

    public async Task<List<DesignationsModel.Design>> GetCachedLatestDesignsAsync(List<Guid>? includeDesignIds = null)
    {
        var designs = await _cache.GetOrCreateAsync("designs", async c =>
        {
            var result = await _client.DesignsGetAsync();

            var listResult = result
                .GroupBy(x => x.Id, (_, g) => g.MaxBy(s => s.Version))
                .ToList();

            _cache.Set("designs", listResult);

            return _cache.Get<List<DesignationsModel.Design>>("designs")!;
        });

        // The "designs" entry holds the latest version of every design; the filter applies to this
        // caller's result only.
        return includeDesignIds is not null && includeDesignIds.Any()
            ? designs.Where(x => includeDesignIds.Contains(x.Id!.Value)).ToList()
            : designs;
    }

    /// <summary>
    /// Each design filter is cached under its own key, so callers that pass the same filter share
    /// one list, and a call with another filter does not get its objects.
    /// </summary>
    public async Task<List<(Guid DesignId, string DesignName, DesignationsModel.DesignObject DesignObject)>> GetCachedLatestDesignObjectsAsync(List<Guid>? includeDesignIds = null)
    {
        var key = $"designobjects_{string.Join(',', includeDesignIds ?? new List<Guid>())}";

        return await _cache.GetOrCreateAsync(key, async c =>
        {
            // Only the designs with the requested ids go on to the object fetch.
            var cachedResult = await GetCachedLatestDesignsAsync(includeDesignIds);

            if (includeDesignIds is not null && includeDesignIds.Any())
            {
                cachedResult = cachedResult.Where(x => includeDesignIds.Contains(x.Id!.Value)).ToList();
            }

            var result = new List<(Guid DesignId, string DesignName, DesignationsModel.DesignObject DesignObject)>();

            foreach (var design in cachedResult)
            {
               // There is one service call per design, pinned to that design's latest version, so
               // object lists match the cached design versions.
               var designObjects = await _client.DesignsObjectsGetAsync(design.Id!.Value, version: design.Version!.Value);

                var items = designObjects.Select(obj => (design.Id.Value, design.Name, obj));

                result.AddRange(items);
            }

            _cache.Set(key, result);

            return _cache.Get<List<(Guid DesignId, string DesignName, DesignationsModel.DesignObject DesignObject)>>(key)!;
        });
    }

    public async Task<List<DesignationsModel.Structure>> GetCachedStructuresAsync()
    {
        return await _cache.GetOrCreateAsync("structures", async c =>
        {
            var cachedResult = await _client.StructuresGetAsync();

            _cache.Set("structures", cachedResult);

            return _cache.Get<List<DesignationsModel.Structure>>("structures")!;
        });
    }

    async Task<List<DesignationsModel.Aspect>> GetCachedAspectsAsync()
    {
        return await _cache.GetOrCreateAsync("aspects", async c =>
        {
            var cachedResult = await _client.AspectsGetAsync();

            _cache.Set("aspects", cachedResult);

            return _cache.Get<List<Aspect>>("aspects")!;
        });
    }

    async Task<List<DesignationsModel.StructureGroup>> GetCachedStructureGroupsAsync()
    {
        return await _cache.GetOrCreateAsync("structure_groups", async c =>
        {
            var cachedResult = await _client.StructureGroupsGetAsync();

            _cache.Set("structure_groups", cachedResult);

            return _cache.Get<List<DesignationsModel.StructureGroup>>("structure_groups")!;
        });
    }

    async Task<List<Schema>> GetCachedLatestActiveSchemasAsync()
    {
        return await _cache.GetOrCreateAsync("schemas", async c =>
        {
            // Draft schemas are left out, and only the latest non-draft version of each schema id
            // is kept.
            var results = (await _client.SchemasGetAsync())
                .Where(x => x.Status != VersionStatus.Draft)
                .GroupBy(x => x.Id, (_, g) => g.MaxBy(p => p.Version))
                .ToList();

            _cache.Set("schemas", results);

            return _cache.Get<List<Schema>>("schemas")!;
        });
    }

    async Task<List<(StructureNode node, int level)>> GetCachedStructureNodesWithLevelsAsync(Guid structureId, int version)
    {
        var prefix = "structure_node_levels";
        var key = $"{prefix}_{structureId}_{version}";

        return await _cache.GetOrCreateAsync(key, async _ =>
        {
            // The whole tree (depth -1) is fetched for one version and flattened to (node, level)
            // pairs, with every top-level node at level 0. No nodes give an empty list.
            var value = (await _client.StructuresNodesGetAsync(structureId, depth: -1, version: version)).SelectMany(x => FlattenStructureNode(x, 0)).ToList();

            _cache.Set(key, value);

            return _cache.Get<List<(StructureNode node, int level)>>(key)!;
        });
    }

    // get and cache the top-level structure nodes, each with its subtree, for a structure/version that might be passed
    async Task<ICollection<StructureNode>> GetCachedStructureNodesAsync(Guid structureId, int version)
    {
        var prefix = "structure_node";
        var key = $"{prefix}_{structureId}_{version}";

        return await _cache.GetOrCreateAsync(key, async _ =>
        {
            var value = await _client.StructuresNodesGetAsync(structureId, depth: -1, version: version);

            _cache.Set(key, value);

            return _cache.Get<ICollection<StructureNode>>(key)!;
        });
    }

    async Task<List<PropertyDefinition>> GetCachedPropertyDefinitionsAsync()
    {
        return await _cache.GetOrCreateAsync("properties", async _ =>
        {
            var value = await _client.PropertyDefinitionsGetAsync();

            _cache.Set("properties", value);

            return _cache.Get<List<PropertyDefinition>>("properties")!;
        });
    }

    #endregion

    async Task<DesignationsModel.StructureNode> CreateStructureNode(Guid structureId, DesignationsModel.StructureNode node)
    {
        try
        {
            return await _client.StructuresNodesPostAsync(structureId, node);
        }
        catch (SELRANOException<ProblemDetails> ex)
        {
            throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
        }
    }

    async Task<DesignationsModel.StructureNode> UpdateStructureNodeAsync(Guid structureId, DesignationsModel.StructureNode node)
    {
        try
        {
            return await _client.StructuresNodesPutAsync(structureId, node.Id!.Value, node);
        }
        catch (SELRANOException<ProblemDetails> ex)
        {
            throw new ServerException(ex.StatusCode, ex, ex.Result.AdditionalProperties);
        }
    }

    private async Task<List<DesignationsModel.VersionedReference>> GetSchemaReferencesAsync(IEnumerable<string> schemas, List<DesignationsModel.VersionedReference>? schemaReferences = null)
    {
        // Getting all schemas that are not in status: draft (because they are[should be] not visible for every one, only for the admin)
        var existingSchemas = await GetCachedLatestActiveSchemasAsync();

        var validSchemas = new List<DesignationsModel.VersionedReference>();

        // Only schemas whose cell said "Yes" arrive here. A name already linked to the structure
        // is reused as is, even if that schema is no longer active.
        foreach (var schema in schemas)
        {
            //If current structure is being updated take existing assigned schema reference from it otherwise get null
            var refSchema = schemaReferences?.FirstOrDefault(x => string.Equals(x.Name, schema, StringComparison.OrdinalIgnoreCase));

            //Check all schemas with true value
            var schemaFromDb = existingSchemas
                .FirstOrDefault(x => string.Equals(x.Name, schema, StringComparison.OrdinalIgnoreCase)
                && x.Status == VersionStatus.Active);

            // If structure was already assigned non-active schema use it, otherwise if assigned one doesn't exist throw error and finally if it exists add it to list and send it for updating
            if (refSchema is not null)
            {
                validSchemas.Add(refSchema);
            }
            else if (schemaFromDb is null)
            {
                // One unknown or inactive schema name stops the whole structure update.
                throw new NotFoundException($"Referenced schema is not found or is not active: {schema}");
            }
            else
            {
                validSchemas.Add(new DesignationsModel.VersionedReference 
                { 
                    Id = schemaFromDb.Id!.Value, 
                    Name = schemaFromDb.Name, 
                    Version = schemaFromDb.Version!.Value 
                });
            }
        }

        return validSchemas;
    }

    async Task<Dictionary<string, object?>> GetStructureReferencesInObjectOccurrence(ICollection<DesignationsModel.ObjectOccurence> objectOccurrences, List<DesignationsModel.Structure> structures)
    {
       var result = new Dictionary<string, object?>();

        // Returning as StructureName:L0 {Val},  StructureName:L1 {val2}...

        //Get referenced node of every object occurrence
        var referencedNodes = objectOccurrences.Select(x => x.StructureNodeReference).ToList();

        //For every reference search for its path until we reach null parent (root of structure)
        foreach (var referencedNode in referencedNodes)
        {
            //Find the name of structure
            var structureName = structures.First(x => x.Id == referencedNode.StructureId).Name;

            // The path runs root first, so its index is the level. For example, the path ["CN1",
            // "PX2"] gives the keys Pipe:L0 = CN1 and Pipe:L1 = PX2.
            var paths = await GetStructureNodePath(referencedNode.StructureId, referencedNode.Version, referencedNode.NodeId);

            var level = 0;

            //Fill result with paths where key would be StructureName:L0 and value would be CN007
            foreach (var path in paths)
            {
                // Add throws if two occurrences on one object resolve to the same structure and
                // level.
                result.Add($"{nameof(Structure)}:{structureName}:L{level}", path);

                level++;
            }
        }

        return result;
    }

    // Method that passes parentId and goes up until reaching null parent, so in the end it returns: "L0 Name, L1 Name, ..."
    async Task<List<string>> GetStructureNodePath(Guid structureId, int version, Guid nodeId)
    {
        var rtnList = new List<string>();
        var structureNode = await GetStructureNodeAsync(structureId, version, nodeId);

        // if structure doesn't have any nodes defined return empty path
        if (structureNode is null) return rtnList;

        // The display value is the schema code followed by the instance. Either part may be empty.
        rtnList.Insert(0, $"{structureNode.SchemaNode?.Code}{structureNode.Instance}");
        
        //Check if node has parent, if it does, call this method again
        if (structureNode.ParentId.HasValue)
        {
            var existingNodeNames = await GetStructureNodePath(structureId, version, structureNode.ParentId.Value);
            rtnList.InsertRange(0, existingNodeNames);
        }

        return rtnList;
    }

    async Task<DesignationsModel.StructureNode?> GetStructureNodeAsync(Guid structureId, int version, Guid nodeId)
    {
        var prefix = "structure_node";
        var key = $"{prefix}_{structureId}_{version}_{nodeId}";

        // On a miss, the whole tree for that structure and version is loaded once and every node
        // is cached under its own id. Later lookups in the same tree are then cache hits.
        return await _cache.GetOrCreateAsync(key, async c =>
        {
            var nodes = await GetCachedStructureNodesAsync(structureId, version);

            // When no tree holds the node, null is cached for this key.
            foreach (var item in nodes.SelectMany(x => FlattenStructureNode(x, 0)).Select(x => x.node))
            {
                _cache.Set($"{prefix}_{structureId}_{version}_{item.Id}", item);
            }

            return _cache.Get<StructureNode>(key);
        });
    }

    static IEnumerable<(StructureNode node, int level)> FlattenStructureNode(StructureNode? node, int level)
    {
        var rtnList = new List<(StructureNode node, int level)>();

        if (node is null) return rtnList;

        rtnList.Add((node, level));

        level++;
        foreach (var offspring in node.Children)
        {
            var nodes = FlattenStructureNode(offspring, level);

            rtnList.AddRange(nodes);
        }

        return rtnList;
    }

    async Task<IEnumerable<DesignationsModel.SchemaNode>> GetSchemaNodesAsync(Guid id, int version)
    {
        var key = $"schemaNodes_{id}_{version}";

        return await _cache.GetOrCreateAsync(key, async _ =>
        {
            _cache.Set(key, (await _client.SchemasNodesGetAsync(id, depth: -1, version: version)).ToList());
            return _cache.Get<IEnumerable<DesignationsModel.SchemaNode>>(key)!;
        });
    }

    static IEnumerable<DesignationsModel.SchemaNode> FlattenSchemaNode(DesignationsModel.SchemaNode node)
    {
        var rtnList = new List<DesignationsModel.SchemaNode>();

        rtnList.Add(node);

        foreach (var offspring in node.Children)
        {
            var nodes = FlattenSchemaNode(offspring);

            rtnList.AddRange(nodes);
        }

        return rtnList;
    }

    // Get referenced schema node from all referenced schemas and filter it by schema code
    async Task<DesignationsModel.SchemaNode?> GetReferencedSchemaNode(ICollection<DesignationsModel.VersionedReference> schemasToLookup, string? schemaNodeCode)
    {
        var rtnNodes = new List<DesignationsModel.SchemaNode>();

        foreach (var refSchema in schemasToLookup)
        {
            foreach (var node in await GetSchemaNodesAsync(refSchema.Id, refSchema.Version))
            {
                var flatNode = FlattenSchemaNode(node);

                rtnNodes.AddRange(flatNode);
            }
        }

        // The first node with a matching code across all referenced schemas wins. A null code
        // matches nodes with a null code.
        return rtnNodes.FirstOrDefault(x => x.Code == schemaNodeCode);
    }
}
