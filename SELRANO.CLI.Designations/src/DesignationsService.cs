/*
 * Moves designations data between an Excel workbook and the designations client. Export reads
 * design ids from the process client, builds an ExcelManager with one sheet per chosen type (extra
 * column names come from GetAdditionalProperties), fetches the records and saves the file;
 * GenerateFile saves an empty template. Import checks the path, reads the sheets, and upserts row
 * by row: designs and structures are matched by name, design objects by design and id after their
 * occurrences are resolved, and design structures go to the client in one call. Each row outcome
 * becomes an ImportLog, which the loops also use to skip rows that failed reading, and all logs
 * are written to a separate workbook at the end.
 */
using SELRANO.CLI.Application;
using SELRANO.CLI.Designations.Clients.Interfaces;
using SELRANO.CLI.Infrastructure.Excel;
using SELRANO.CLI.Infrastructure.Models;
using AutoMapper;
using Microsoft.Extensions.Logging;
using SELRANOObjectType = SELRANO.Process.Clients.v1_0.SELRANOObjectType;
using ClientModels = SELRANO.Designations.Clients.v1_1;
using ObjectOccurence = SELRANO.Designations.Clients.v1_1.ObjectOccurence;
using IMapper = AutoMapper.IMapper;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace SELRANO.CLI.Designations;

public class DesignationsService
{
    private readonly ILogger _logger;
    private readonly IDesignationsClient _designationsClient;
    /// <summary>
    /// Optional, but Export dereferences it with the null-forgiving operator, so Export needs it
    /// supplied; the import and template paths never use it.
    /// </summary>
    private readonly IProcessCLIClient? _processCLIClient;
    private readonly IMapper _mapper;

    public DesignationsService(
        ILogger log,
        IDesignationsClient designationsClient,
        IMapper mapper,
        IProcessCLIClient? processCLIClient = null)
    {
        _logger = log;
        _designationsClient = designationsClient;
        _processCLIClient = processCLIClient;
        _mapper = mapper;
    }
    
    /// <summary>
    /// Writes one sheet set chosen by only; null writes all four types plus an ExportSelection
    /// sheet. A value matching none of the cases leaves the switch without creating a file.
    /// </summary>
    internal async Task Export(string filePath, DesignationsObjectType? only)
    {
        // These ids restrict every design, design-object and design-structure fetch and the
        // extra-column lookups below; structures are fetched without this filter.
        var includeDesignIds = (await _processCLIClient!.GetEntityIdsFromInstance(SELRANOObjectType.Design)).ToList();
        // Declared outside the switch and disposed in each case's finally rather than by using,
        // because each case builds it with a different set of sheets.
        ExcelManager excelWriter;
        switch (only)
        {
            case DesignationsObjectType.DesignObject:
                // Each ExtendedType pairs a sheet type with a list of extra column names, or null
                // when the type has none; Data is passed without extra columns in every export.
                excelWriter = new ExcelManager(
                    filePath,
                    _logger,
                    _mapper,
                    ServiceType.Designations,
                    new ExtendedType(typeof(Data), null),
                    new ExtendedType(typeof(DesignObject), await GetAdditionalProperties<DesignObject>(includeDesignIds)));
                // The finally disposes the writer even when a fetch or SaveFile throws, and the
                // exception still reaches the caller.
                try
                {
                    var designObjects = await _designationsClient.GetDesignObjectsAsync(includeDesignIds);
                    excelWriter.Insert(designObjects);
                    excelWriter.SaveFile();
                }
                finally
                {
                    excelWriter.Dispose();
                }
                break;
            case DesignationsObjectType.Design:
                excelWriter = new ExcelManager(
                    filePath,
                    _logger,
                    _mapper,
                    ServiceType.Designations,
                    new ExtendedType(typeof(Data), null),
                    new ExtendedType(typeof(Design), await GetAdditionalProperties<Design>(includeDesignIds)));
                try
                {
                    var latestDesigns = await _designationsClient.GetLatestDesignsAsync(includeDesignIds);
                    excelWriter.Insert(latestDesigns);
                    excelWriter.SaveFile();
                }
                finally
                {
                    excelWriter.Dispose();
                }
                break;
            case DesignationsObjectType.DesignStructure:
                excelWriter = new ExcelManager(
                    filePath,
                    _logger,
                    _mapper,
                    ServiceType.Designations,
                    new ExtendedType(typeof(Data), null),
                    new ExtendedType(typeof(DesignStructure), null));
                try
                {
                    var designStructures = await _designationsClient.GetDesignStructuresAsync(includeDesignIds);
                    excelWriter.Insert(designStructures);
                    excelWriter.SaveFile();
                }
                finally
                {
                    excelWriter.Dispose();
                }
                break;
            case DesignationsObjectType.Structure:
                // Structures take extra columns from schema names only, and
                // GetAdditionalProperties is called without design ids for this type.
                excelWriter = new ExcelManager(
                    filePath,
                    _logger,
                    _mapper,
                    ServiceType.Designations,
                    new ExtendedType(typeof(Data), null),
                    new ExtendedType(typeof(Structure), await GetAdditionalProperties<Structure>()));
                try
                {
                    // Latest structures are fetched unfiltered, unlike the design-related data in
                    // the other cases.
                    var structures = await _designationsClient.GetLatestStructuresAsync();
                    excelWriter.Insert(structures);
                    excelWriter.SaveFile();
                }
                finally
                {
                    excelWriter.Dispose();
                }
                break;
            case null:
                // Full export: ExportSelection comes first, and each of the four data types gets
                // its own extra-column lookup, so this case makes the most client calls.
                excelWriter = new ExcelManager(
                    filePath,
                    _logger,
                    _mapper,
                    ServiceType.Designations,
                    new ExtendedType(typeof(ExportSelection), null), 
                    new ExtendedType(typeof(Data), null),
                    new ExtendedType(typeof(DesignObject), await GetAdditionalProperties<DesignObject>(includeDesignIds)),
                    new ExtendedType(typeof(Design), await GetAdditionalProperties<Design>(includeDesignIds)),
                    new ExtendedType(typeof(DesignStructure), null),
                    new ExtendedType(typeof(Structure), await GetAdditionalProperties<Structure>()));
                try
                {
                    var designObjects = await _designationsClient.GetDesignObjectsAsync(includeDesignIds);
                    var designs = await _designationsClient.GetLatestDesignsAsync(includeDesignIds);
                    var designStructures = await _designationsClient.GetDesignStructuresAsync(includeDesignIds);
                    var structures = await _designationsClient.GetLatestStructuresAsync();
                    var cachedDesigns = await _designationsClient.GetCachedLatestDesignsAsync(includeDesignIds);
                    // Select is lazy, so these rows are built only when Insert enumerates them; a
                    // cached design with no Version makes .Value throw there, and the finally
                    // still disposes the writer.
                    var exportSelections = cachedDesigns.Select(design => new ExportSelection{ DesignName = design.Name!, DesignVersion = design.Version!.Value });
                    // The explicit type arguments tell the writer which sheet each sequence goes
                    // into.
                    excelWriter.Insert<ExportSelection>(exportSelections);
                    excelWriter.Insert<DesignObject>(designObjects);
                    excelWriter.Insert<Design>(designs);
                    excelWriter.Insert<DesignStructure>(designStructures);
                    excelWriter.Insert<Structure>(structures);
                    excelWriter.SaveFile();
                }
                finally
                {
                    excelWriter.Dispose();
                }
                break;
        }
    }
    
    /// <summary>
    /// Writes a workbook holding only the four importable sheets with their base columns: no Data
    /// or ExportSelection sheet and no extra columns, because no lookups are made.
    /// </summary>
    public void GenerateFile(string filePath)
    {
        using var excelWriter = new ExcelManager(
            filePath,
            _logger,
            _mapper,
            ServiceType.Designations,
            new ExtendedType(typeof(DesignObject), null),
            new ExtendedType(typeof(Design), null),
            new ExtendedType(typeof(DesignStructure), null),
            new ExtendedType(typeof(Structure), null));
        excelWriter.SaveFile();
    }
    
    /// <summary>
    /// Not async on purpose: the path checks throw directly to the caller instead of being stored
    /// in the returned task, and only a valid existing path reaches ImportAsync.
    /// </summary>
    internal Task Import(string filePath, DesignationsObjectType? only, int? from)
    {
        if (string.IsNullOrEmpty(filePath))
            throw new ArgumentException("File argument is empty");
        if (!File.Exists(filePath))
            throw new ArgumentException($"Can't find file with path {filePath}");
        return ImportAsync(filePath, only, from);
    }

    /// <summary>
    /// The manager is opened with no sheet types, which reads an existing workbook; read errors it
    /// finds go into importLogs as Read/Failed entries that the upsert loops check.
    /// </summary>
    private async Task ImportAsync(string filePath, DesignationsObjectType? only, int? from)
    {
        var importLogs = new List<ImportLog>();
        using (var excelManager = new ExcelManager(
                   filePath,
                   _logger,
                   _mapper,
                   ServiceType.Designations))
        {
            if (only != null)
                await UpsertOnlyAsync(only.Value, from, importLogs, excelManager);
            else
                await UpsertAsync(from, importLogs, excelManager);
        }
        // Runs after the using block has disposed the manager, so the workbook is closed before
        // ImportLogsHelper is handed its path.
        InsertImportLogs(filePath, "ImportLogs.xlsx", importLogs);
    }

    /// <summary>
    /// Exactly one of these independent branches matches; from ?? default turns a missing start row
    /// into 0 skipped rows.
    /// </summary>
    private async Task UpsertOnlyAsync(DesignationsObjectType only, int? from, List<ImportLog> importLogs, ExcelManager excelManager)
    {
        if (only == DesignationsObjectType.Structure)
        {
            var structures = excelManager.Read<Structure>(WorksheetName.Structures, importLogs);
            await UpsertAsync(structures, importLogs, from ?? default);
        }

        if (only == DesignationsObjectType.DesignStructure)
        {
            var designStructures = excelManager.Read<DesignStructure>(WorksheetName.DesignStructures, importLogs);
            await UpsertAsync(designStructures, importLogs, from ?? default);
        }

        if (only == DesignationsObjectType.Design)
        {
            var designs = excelManager.Read<Design>(WorksheetName.Designs, importLogs);
            // An empty design-object list means no "Yes" parameters are copied from design objects
            // into designs on a design-only import.
            await UpsertAsync(designs, new List<DesignObject>(), importLogs, from ?? default);
        }

        if (only == DesignationsObjectType.DesignObject)
        {
            var designObjects = excelManager.Read<DesignObject>(WorksheetName.DesignObjects, importLogs)
                .ToList();
            // from is applied twice on purpose: here it skips rows, and below it only offsets row
            // numbers, because the list passed on is already skipped. Unlike the full import,
            // occurrence structure versions are not updated on this path.
            var designObjectsWithOccurrences = await GetDesignObjectWithOccurrencesAsync(designObjects, importLogs, from ?? default);
            await UpsertAsync(designObjectsWithOccurrences, importLogs, from ?? default);
        }
    }
    
    /// <summary>
    /// Full import. All four sheets are read before any write, so every read failure is already in
    /// importLogs when the row loops check for it.
    /// </summary>
    private async Task UpsertAsync(int? from, List<ImportLog> importLogs, ExcelManager excelManager)
    {
        var designObjects = excelManager.Read<DesignObject>(WorksheetName.DesignObjects, importLogs).ToList();
        var designs = excelManager.Read<Design>(WorksheetName.Designs, importLogs).ToList();
        var structures = excelManager.Read<Structure>(WorksheetName.Structures, importLogs).ToList();
        var designStructures = excelManager.Read<DesignStructure>(WorksheetName.DesignStructures, importLogs).ToList();
        
        if (designs.Any())
            await UpsertAsync(designs, designObjects, importLogs, from ?? default);
        if (structures.Any())
            await UpsertAsync(structures, importLogs, from ?? default);
        
        // Called even when the sheet is empty, which then yields an empty list; occurrences are
        // resolved before design structures are upserted.
        var designObjectsWithOccurrences = await GetDesignObjectWithOccurrencesAsync(designObjects, importLogs, from ?? default);
        if (designStructures.Any())
            await UpsertAsync(designStructures, importLogs, from ?? default);
        // Runs after the design and design-structure upserts, so it reads the cached designs as
        // they stand after those steps.
        await UpdateObjectOccurrencesStructureVersionsAsync(designObjectsWithOccurrences);
        if (designObjects.Any())
            await UpsertAsync(designObjectsWithOccurrences, importLogs, from ?? default);
    }

    /// <summary>
    /// Skip drops the first rows of the sheet, and skip is added back into each row number so it
    /// still matches the Read logs.
    /// </summary>
    private async Task UpsertAsync(IEnumerable<Design> designs, 
        IEnumerable<DesignObject> designObjects, 
        List<ImportLog> importLogs, int skip = 0)
    {
        var designsList = designs.Skip(skip).ToList();
        var numDesigns = designsList.Count;
        _logger.LogInformation("Starting import of {numDesigns} designs", numDesigns);
        // Null asks for all designs, not a filtered set; this list is what each row is matched
        // against by name.
        var existingDesigns = await _designationsClient.GetCachedLatestDesignsAsync(null);
        // For each design, collects the design-object parameters set to "Yes" that the design row
        // does not already mark "Yes" for the same key. For example, if objects of design A have
        // P1=Yes and P2=Yes and row A already has P2=Yes, only P1 is set, also over another
        // value row A gives it.
        var groupedDesignObjects = designObjects.GroupBy(x => x.Design).Select(gr => new
            {
                DesignName = gr.Key,
                Parameters = gr
                    .SelectMany(d => d.Parameter)
                    .Where(x => string.Equals(x.Value, "Yes", StringComparison.OrdinalIgnoreCase) 
                                && !designsList.Any(d => string.Equals(d.Name, gr.Key, StringComparison.OrdinalIgnoreCase) 
                                                         && d.Parameter.Any(p => p.Key == x.Key 
                                                                                 && string.Equals(p.Value, "Yes", StringComparison.OrdinalIgnoreCase))))
            })
            .ToList();
        for (var designsIndex = 0; designsIndex < designsList.Count; designsIndex++)
        {
            // Row 1 of a sheet is the header, so list index 0 is sheet row 2 plus the skipped rows.
            // This is the row number validation errors were logged under.
            var lineNumber = designsIndex + 2 + skip;
            var design = designsList[designsIndex];
            // Rows whose reading failed are skipped without a new log, because the Read/Failed
            // entry already reports them.
            if (importLogs.Any(x => 
                    x.Sheet == WorksheetName.Designs
                    && x.RowNumber == lineNumber
                    && x.Operation == Operation.Read
                    && x.Status == OperationStatus.Failed))
                continue;
            // design.Parameter is written through its indexer, so a merged key either adds a
            // parameter or overwrites the row's own value.
            if (groupedDesignObjects.Any(x => string.Equals(x.DesignName, design.Name, StringComparison.OrdinalIgnoreCase)))
                foreach (var parameter in groupedDesignObjects.First(x => string.Equals(x.DesignName, design.Name, StringComparison.OrdinalIgnoreCase)).Parameters)
                    design.Parameter[parameter.Key] = parameter.Value;
            // Name matching ignores case, so "Pump" in the sheet updates an existing "PUMP".
            var existingDesign = existingDesigns.FirstOrDefault(x => string.Equals(x.Name, design.Name, StringComparison.OrdinalIgnoreCase));
            if (existingDesign is not null)
            {
                var (_, log) = await UpdateDesign(design, existingDesign, lineNumber, numDesigns);
                importLogs.Add(log);
            }
            else
            {
                var (createdDesign, log) = await CreateDesign(design, lineNumber, numDesigns);
                importLogs.Add(log);
                // A failed create ends the whole loop, so later design rows are neither imported
                // nor logged.
                if (log.Status == OperationStatus.Failed)
                    return;
                // A new design is then applied again through UpdateDesign against the created
                // record, so it gets two log entries, a Create and an Update.
                var (_, updateLog) = await UpdateDesign(design, createdDesign!, lineNumber, numDesigns);
                importLogs.Add(updateLog);
            }
        }
    }

    /// <summary>
    /// Same flow as the design upsert: skip rows, skip failed reads, update by name, or create and
    /// then update.
    /// </summary>
    private async Task UpsertAsync(IEnumerable<Structure> structures,
        List<ImportLog> importLogs, int skip = 0)
    {
        var structuresList = structures.Skip(skip).ToList();
        var numStructures = structuresList.Count;
        _logger.LogInformation("Starting import of {numStructures} structures", numStructures);
        var existingStructuresCache = await _designationsClient.GetCachedStructuresAsync();
        // The cache can hold several versions of one structure; only the highest Version per Id is
        // kept. For example, versions 1 and 3 of the same Id leave only version 3. MaxBy cannot
        // return null here because every group has at least one item.
        var existingStructures = existingStructuresCache
            .GroupBy(x => x.Id)
            .Select(g => g.MaxBy(c => c.Version)!)
            .ToList();
        for (var structureIndex = 0; structureIndex < structuresList.Count; structureIndex++)
        {
            var lineNumber = structureIndex + 2 + skip;
            var structure = structuresList[structureIndex];
            if (importLogs.Any(x =>
                    x.Sheet == WorksheetName.Structures
                    && x.RowNumber == lineNumber
                    && x.Operation == Operation.Read
                    && x.Status == OperationStatus.Failed))
                continue;
            // Matching is by name, ignoring case, against those latest versions, not by Id.
            var existingStructure = existingStructures.FirstOrDefault(x => string.Equals(x.Name, structure.Name, StringComparison.OrdinalIgnoreCase));
            if (existingStructure is not null)
            {
                var (updatedStructure, log) = await UpdateStructure(structure, existingStructure, lineNumber, numStructures);
                importLogs.Add(log);
            }
            else
            {
                var (createdStructure, log) = await CreateStructure(structure, lineNumber, numStructures);
                importLogs.Add(log);
                // A failed create stops the remaining structure rows as well, and they get no log
                // entry.
                if (log.Status == OperationStatus.Failed)
                    return;
                var (_, updateLog) = await UpdateStructure(structure, createdStructure!, lineNumber, numStructures);
                importLogs.Add(updateLog);
            }
        }
    }
    
    /// <summary>
    /// The list arrives already skipped by GetDesignObjectWithOccurrencesAsync, so skip is used
    /// here only to rebuild row numbers, not to drop items.
    /// </summary>
    private async Task UpsertAsync(
        List<(DesignObject designObject, List<ObjectOccurence> objectOccurrences)> designObjectsWithOccurrences,
        List<ImportLog> importLogs, int skip = 0)
    {
        var numDesignObjects = designObjectsWithOccurrences.Count;
        _logger.LogInformation("Starting import of {numDesignObjects} design objects", numDesignObjects);
        var existingDesigns = await _designationsClient.GetCachedLatestDesignsAsync(null);
        // Deferred query, evaluated again inside the filter for each existing design.
        var designNames = designObjectsWithOccurrences.Select(x => x.designObject.Design);
        // Only designs named by some row are kept, so the cached design-object lookup is limited
        // to those design ids.
        var includeDesignIds = existingDesigns
            .Where(x => designNames.Any(name => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase)))
            .Select(x => x.Id!.Value).ToList();
        var existingDesignObjects = await _designationsClient.GetCachedLatestDesignObjectsAsync(includeDesignIds);
        for (var designObjectIndex = 0; designObjectIndex < designObjectsWithOccurrences.Count; designObjectIndex++)
        {
            var lineNumber = designObjectIndex + 2 + skip;
            var designObjectWithOccurrences = designObjectsWithOccurrences[designObjectIndex];
            if (importLogs.Any(x =>
                    x.Sheet == WorksheetName.DesignObjects
                    && x.RowNumber == lineNumber
                    && x.Operation == Operation.Read
                    && x.Status == OperationStatus.Failed))
                continue;
            try
            {
                // A row missing required fields is logged as a failed Create and skipped before
                // any client call.
                ValidationHelpers.ValidateRequiredFields(designObjectWithOccurrences.designObject);
            }
            catch (Exception ex)
            {
                importLogs.Add(new ImportLog
                {
                    Sheet = WorksheetName.DesignObjects,
                    RowNumber = lineNumber,
                    Entity = nameof(DesignObject),
                    Operation = Operation.Create,
                    DateTime = DateTime.UtcNow,
                    Status = OperationStatus.Failed,
                    OperationStatusMessage = ex.Message
                });
                continue;
            }
            // Designs created earlier in the same import can only be found here through the list
            // that CreateDesign adds to.
            var existingDesign = existingDesigns.FirstOrDefault(x => string.Equals(x.Name, designObjectWithOccurrences.designObject.Design, StringComparison.OrdinalIgnoreCase));
            if (existingDesign is null)
            {
                importLogs.Add(new ImportLog
                {
                    Sheet = WorksheetName.DesignObjects,
                    RowNumber = lineNumber,
                    Entity = nameof(DesignObject),
                    Operation = Operation.Create,
                    DateTime = DateTime.UtcNow,
                    Status = OperationStatus.Failed,
                    OperationStatusMessage = $"Design with name {designObjectWithOccurrences.designObject.Design} does not exist"
                });
                continue;
            }
            // The cache holds tuples of design id, design name and object; when nothing matches,
            // FirstOrDefault returns the default tuple, whose DesignObject is null, which is what
            // the check below relies on. Matching needs both the design id and the row's object
            // Id.
            var existingDesignObject = existingDesignObjects.FirstOrDefault(x => 
                x.DesignId == existingDesign.Id 
                &&
                x.DesignObject.Id == designObjectWithOccurrences.designObject.Id)
                .DesignObject;
            if (existingDesignObject is not null)
            {
                var (_, log) = await UpdateDesignObject(
                    existingDesign, 
                    designObjectWithOccurrences,
                    existingDesignObject, lineNumber, numDesignObjects, includeDesignIds);
                importLogs.Add(log);
            }
            else
            {
                // A new object is created first and then updated with its occurrences, so a
                // created row gets both a Create and an Update log.
                var (createdDesignObject, log) = await CreateDesignObject(
                    existingDesign, designObjectWithOccurrences.designObject, lineNumber, numDesignObjects, includeDesignIds);
                importLogs.Add(log);
                // As with designs and structures, a failed create ends the loop for all later
                // rows.
                if (log.Status == OperationStatus.Failed)
                    return;
                var (_, updateLog) = await UpdateDesignObject(
                    existingDesign, designObjectWithOccurrences,
                    createdDesignObject!, lineNumber, numDesignObjects, includeDesignIds);
                importLogs.Add(updateLog);
            }
        }
    }
    
    /// <summary>
    /// Unlike the other types, the per-row work and its logging happen inside the client; skip is
    /// passed along so its row numbers match the sheet.
    /// </summary>
    private async Task UpsertAsync(IEnumerable<DesignStructure> designStructures, List<ImportLog> importLogs, int skip = 0)
    {
        var designStructuresList = designStructures.Skip(skip).ToList();
        var numDesignStructures = designStructuresList.Count;
        _logger.LogInformation("Starting import of {numDesignStructures} design structures", numDesignStructures);
        await _designationsClient.UpsertDesignStructuresAsync(designStructuresList, importLogs, skip);
    }
    
    /// <summary>
    /// Pairs each design object with its occurrences, which the client looks up or creates. Rows
    /// that failed validation keep their place with no occurrences, so each index still gives the
    /// row number the upsert skips them by.
    /// </summary>
    private async Task<List<(DesignObject designObject, List<ObjectOccurence> objectOccurrences)>> GetDesignObjectWithOccurrencesAsync(
        List<DesignObject> designObjects,
        List<ImportLog> importLogs, int? from)
    {
        // Skipped rows are not returned at all, so the caller's list starts at row from + 2.
        if (from is not null)
            designObjects = designObjects.Skip(from.Value).ToList();
        var rtnList = new List<(DesignObject designObject, List<ObjectOccurence> objectOccurrences)>();
        for (var designObjectIndex = 0; designObjectIndex < designObjects.Count; designObjectIndex++)
        {
            // Uses the same header offset as the upsert loops: index 0 is sheet row 2 plus the skipped rows.
            var lineNumber = designObjectIndex + 2 + (from ?? 0);
            var designObject = designObjects[designObjectIndex];
            // Rows that failed reading get an empty occurrence list and no client call; for the
            // other rows the client receives importLogs and the row number.
            var objectOccurrences = importLogs.Any(x =>
                    x.Sheet == WorksheetName.DesignObjects
                    && x.RowNumber == lineNumber
                    && x.Operation == Operation.Read
                    && x.Status == OperationStatus.Failed)
                ? new List<ObjectOccurence>()
                : await _designationsClient.GetOrCreateObjectOccurrencesAsync(designObject, importLogs, lineNumber);
            rtnList.Add((designObject, objectOccurrences));
        }
        return rtnList;
    }
    
    /// <summary>
    /// For each design object whose design is found in the cache, sets each occurrence's structure
    /// reference version to the version the design references for that structure id. For example,
    /// an occurrence pointing at structure S version 1, in a design that references S at version 4,
    /// ends up with version 4. Occurrences whose structure the design does not reference, and
    /// objects whose design is not found, are left unchanged.
    /// </summary>
    private async Task UpdateObjectOccurrencesStructureVersionsAsync(
        List<(DesignObject designObject, List<ObjectOccurence> objectOccurrences)> designObjectsWithOccurrences)
    {
        var existingDesigns = await _designationsClient.GetCachedLatestDesignsAsync(null);
        for (var i = 0; i < designObjectsWithOccurrences.Count; i++)
        {
            var designObjectReference = designObjectsWithOccurrences[i];
            var designName = designObjectReference.designObject.Design;
            var existingDesign = existingDesigns
                .FirstOrDefault(x => string.Equals(x.Name, designName, StringComparison.OrdinalIgnoreCase));
            if (existingDesign is not null)
                designObjectReference.objectOccurrences = designObjectReference.objectOccurrences
                    .Select(x =>
                    {
                        var structureReference =
                            existingDesign.ReferencedStructures.FirstOrDefault(r =>
                                r.Id == x.StructureNodeReference.StructureId);
                        if (structureReference is not null)
                            x.StructureNodeReference.Version = structureReference.Version;
                        return x;
                    }).ToList();
        }
    }
    
    private void InsertImportLogs(string originalFilePath, string logsFilePath, List<ImportLog> importLogs)
    {
        // These types and sheet names tell the helper which sheets of the import workbook the logs
        // relate to.
        var types = new List<Type>{typeof(DesignObject), typeof(Design), typeof(Structure), typeof(DesignStructure)};
        var worksheets = new HashSet<string>{WorksheetName.DesignObjects.ToString(), WorksheetName.Designs.ToString(), 
            WorksheetName.DesignStructures.ToString(), WorksheetName.Structures.ToString()};
        ImportLogsHelper.InsertLogs(originalFilePath, logsFilePath, importLogs, types, worksheets, _logger, _mapper);
    }
    
    /// <summary>
    /// Starts with a success log and rewrites its status and message if anything in the try throws;
    /// the exception is never rethrown, and the returned design is null on failure.
    /// </summary>
    private async Task<(ClientModels.Design? design, ImportLog log)> CreateDesign(
        Design design, int lineNumber, int designsCount)
    {
        var importLog = new ImportLog
        {
            Sheet = WorksheetName.Designs,
            RowNumber = lineNumber,
            Entity = nameof(Design),
            Status = OperationStatus.Success,
            DateTime = DateTime.UtcNow,
            Operation = Operation.Create,
            OperationStatusMessage = $"Design with name {design.Name} is created"
        };
        ClientModels.Design? createdDesign = null;
        try
        {
            createdDesign = await _designationsClient.CreateDesignAsync(design);
            // The new design is added to the list returned by the cached getter, so design-object
            // rows later in the import can find it by name.
            var existingDesigns = await _designationsClient.GetCachedLatestDesignsAsync(null);
            existingDesigns.Add(createdDesign);
            // The progress index is lineNumber - 1 because row 1 is the header: sheet row 2 prints
            // as item 1, so with 10 designs and no skip the first line reads Design[1/10].
            _logger.LogInformation($"{DesignationsObjectType.Design}[{lineNumber - 1}/{designsCount}] {design.Name} created");
        }
        catch (Exception ex)
        {
            importLog.OperationStatusMessage = ex.Message;
            importLog.Status = OperationStatus.Failed;
        }
        return (createdDesign, importLog);
    }
    
    /// <summary>
    /// Same log pattern as CreateDesign; on failure the returned design is null and the cached list
    /// is left as it was.
    /// </summary>
    private async Task<(ClientModels.Design? design, ImportLog log)> UpdateDesign(
        Design design, ClientModels.Design existingDesign, int lineNumber, int designsCount)
    {
        var importLog = new ImportLog
        {
            Sheet = WorksheetName.Designs,
            RowNumber = lineNumber,
            Entity = nameof(Design),
            Operation = Operation.Update,
            DateTime = DateTime.UtcNow,
            Status = OperationStatus.Success,
            OperationStatusMessage = $"Design with name {design.Name} is updated"
        };
        ClientModels.Design? updatedDesign = null;
        try
        {
            updatedDesign = await _designationsClient.UpdateDesignAsync(design, existingDesign);
            var existingDesignsCache = await _designationsClient.GetCachedLatestDesignsAsync(null);
            // The record passed in was taken from, or added to, this getter's list by the caller,
            // so Remove looks for that same record before the updated one is added.
            existingDesignsCache.Remove(existingDesign);
            existingDesignsCache.Add(updatedDesign);
            _logger.LogInformation($"{DesignationsObjectType.Design}[{lineNumber - 1}/{designsCount}] {design.Name} updated");
        }
        catch (Exception ex)
        {
            importLog.OperationStatusMessage = ex.Message;
            importLog.Status = OperationStatus.Failed;
        }
        return (updatedDesign, importLog);
    }
    
    /// <summary>
    /// Same pattern as CreateDesign, adding the new structure to the list returned by
    /// GetCachedStructuresAsync.
    /// </summary>
    private async Task<(ClientModels.Structure? structure, ImportLog log)> CreateStructure(Structure structure, int lineNumber, int structuresCount)
    {
        var importLog = new ImportLog
        {
            Sheet = WorksheetName.Structures,
            RowNumber = lineNumber,
            Entity = nameof(Structure),
            Operation = Operation.Create,
            DateTime = DateTime.UtcNow,
            Status = OperationStatus.Success,
            OperationStatusMessage = $"Structure with name {structure.Name} is created"
        };
        ClientModels.Structure? createdStructure = null;
        try
        {
            createdStructure = await _designationsClient.CreateStructureAsync(structure);
            var existingStructures = await _designationsClient.GetCachedStructuresAsync();
            existingStructures.Add(createdStructure!);
            _logger.LogInformation($"{DesignationsObjectType.Structure}[{lineNumber - 1}/{structuresCount}] {structure.Name} created");
        }
        catch (Exception ex)
        {
            importLog.OperationStatusMessage = ex.Message;
            importLog.Status = OperationStatus.Failed;
        }
        return (createdStructure, importLog);
    }
    
    /// <summary>
    /// Swaps the old structure record for the updated one in the cached structures list, after the
    /// client call succeeds.
    /// </summary>
    private async Task<(ClientModels.Structure? structure, ImportLog log)> UpdateStructure(
        Structure structure, ClientModels.Structure existingStructure,
        int lineNumber, int structuresCount)
    {
        var importLog = new ImportLog
        {
            Sheet = WorksheetName.Structures,
            RowNumber = lineNumber,
            Entity = nameof(Structure),
            Operation = Operation.Update,
            DateTime = DateTime.UtcNow,
            Status = OperationStatus.Success,
            OperationStatusMessage = $"Structure with name {structure.Name} is updated"
        };
        ClientModels.Structure? updatedStructure = null;
        try
        {
            updatedStructure = await _designationsClient.UpdateStructureAsync(
                structure, existingStructure);
            var existingStructures = await _designationsClient.GetCachedStructuresAsync();
            existingStructures.Remove(existingStructure);
            existingStructures.Add(updatedStructure);
            _logger.LogInformation($"{DesignationsObjectType.Structure}[{lineNumber - 1}/{structuresCount}] {structure.Name} updated");
        }
        catch (Exception ex)
        {
            importLog.OperationStatusMessage = ex.Message;
            importLog.Status = OperationStatus.Failed;
        }
        return (updatedStructure, importLog);
    }
    
    /// <summary>
    /// design.Id must be set; the new object is added to the cache as a design id, design name and
    /// object tuple, the same shape the upsert loop matches on.
    /// </summary>
    private async Task<(ClientModels.DesignObject? designObject, ImportLog log)> CreateDesignObject(ClientModels.Design design, DesignObject designObject,
        int lineNumber, int designObjectsCount, List<Guid> includeDesignIds)
    {
        var importLog = new ImportLog
        {
            Sheet = WorksheetName.DesignObjects,
            RowNumber = lineNumber,
            Entity = nameof(DesignObject),
            Operation = Operation.Create,
            DateTime = DateTime.UtcNow,
            Status = OperationStatus.Success,
            OperationStatusMessage = $"Design Object with name {designObject.Name} is created"
        };
        ClientModels.DesignObject? createdDesignObject = null;
        try
        {
            createdDesignObject = await _designationsClient.CreateDesignObjectAsync(design.Id!.Value, designObject);
            var existingDesignObjects = await _designationsClient.GetCachedLatestDesignObjectsAsync(includeDesignIds);
            existingDesignObjects.Add((design.Id!.Value, design.Name!, createdDesignObject));
            _logger.LogInformation($"{DesignationsObjectType.DesignObject}[{lineNumber - 1}/{designObjectsCount}] {designObject.Name} created");
        }
        catch (Exception ex)
        {
            importLog.OperationStatusMessage = ex.Message;
            importLog.Status = OperationStatus.Failed;
        }
        return (createdDesignObject, importLog);
    }
    
    /// <summary>
    /// Sends the occurrences resolved earlier, after any structure version updates, together with
    /// the row and the existing record.
    /// </summary>
    private async Task<(ClientModels.DesignObject? designObject, ImportLog log)> UpdateDesignObject(
        ClientModels.Design design, (DesignObject designObject, List<ObjectOccurence> objectOccurrences) designObjectWithOccurrences, 
        ClientModels.DesignObject existingDesignObject, int lineNumber, int designObjectsCount, 
        List<Guid> includeDesignIds)
    {
        var importLog = new ImportLog
        {
            Sheet = WorksheetName.DesignObjects,
            RowNumber = lineNumber,
            Entity = nameof(DesignObject),
            Operation = Operation.Update,
            DateTime = DateTime.UtcNow,
            Status = OperationStatus.Success,
            OperationStatusMessage = $"Design Object with name {designObjectWithOccurrences.designObject.Name} is updated"
        };
        ClientModels.DesignObject? updatedDesignObject = null;
        try
        {
            updatedDesignObject = await _designationsClient.UpdateDesignObjectAsync(
                designObjectWithOccurrences.designObject, designObjectWithOccurrences.objectOccurrences,
                existingDesignObject, design);
            var existingDesignObjectsCache = await _designationsClient.GetCachedLatestDesignObjectsAsync(includeDesignIds);
            // Tuple equality compares each element, so this removes only an entry with the same
            // design id, name and object.
            existingDesignObjectsCache.Remove((design.Id!.Value, design.Name!, existingDesignObject));
            existingDesignObjectsCache.Add((design.Id!.Value, design.Name!, updatedDesignObject));
            _logger.LogInformation($"{DesignationsObjectType.DesignObject}[{lineNumber - 1}/{designObjectsCount}] {designObjectWithOccurrences.designObject.Name} updated");
        }
        catch (Exception ex)
        {
            importLog.OperationStatusMessage = ex.Message;
            importLog.Status = OperationStatus.Failed;
        }
        return (updatedDesignObject, importLog);
    }
    
    /// <summary>
    /// Returns the extra column names for an export sheet, concatenated in call order and not
    /// deduplicated; any other type gets an empty list.
    /// </summary>
    private async Task<List<string>> GetAdditionalProperties<T>(List<Guid>? includeDesignIds = null)
    {
        var additionalProperties = new List<string>();
        if (typeof(T) == typeof(DesignObject))
        {
            // Design objects get structure-level columns, then parameter columns, then
            // structure-property columns, all limited to the given design ids.
            additionalProperties.AddRange(await _designationsClient.GetStructuresWithLevelsAsync(includeDesignIds));
            additionalProperties.AddRange(await _designationsClient.GetParameterNamesAsync(includeDesignIds));
            additionalProperties.AddRange(await _designationsClient.GetStructurePropertiesAsync(includeDesignIds));
        }
        else if (typeof(T) == typeof(Design))
        {
            additionalProperties.AddRange(await _designationsClient.GetParameterNamesAsync(includeDesignIds));
            // Designs get parameter names plus property names for the Design application rule.
            additionalProperties.AddRange(await _designationsClient.GetPropertyNamesAsync(ClientModels.ApplicationRule.Design));
        }
        else if (typeof(T) == typeof(Structure))
        {
            // Structures take schema names only, and includeDesignIds is not used for this type.
            additionalProperties.AddRange(await _designationsClient.GetSchemaNamesAsync());
        }

        return additionalProperties;
    }
}
