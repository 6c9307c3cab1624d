/*
 * Moves asset data (organizations, plants, main systems and equipment) between the assets client
 * and Excel workbooks handled by ExcelManager. Export fetches each type from the client and writes
 * it to a workbook, either one pass per selected type or all four types in one workbook;
 * GenerateFile writes an empty template. Import checks the path, reads the chosen sheets, then
 * upserts in a fixed order: organizations and plants stop at the first failing row by throwing
 * ImportException, while main systems and equipment record an ImportLog for each operation and
 * carry on. The collected logs are then written to a separate workbook through ImportLogsHelper.
 */
using SELRANO.CLI.Application;
using SELRANO.CLI.Application.Exceptions;
using SELRANO.CLI.Assets.Clients.Interfaces;
using SELRANO.CLI.Assets.Models;
using SELRANO.CLI.Infrastructure;
using SELRANO.CLI.Infrastructure.Excel;
using SELRANO.CLI.Infrastructure.Models;
using SELRANO.Assets.Clients.v1_4;
using SELRANO.Process.Clients.v1_0;
using AutoMapper;
using Microsoft.Extensions.Logging;
using Organization = SELRANO.CLI.Assets.Models.Organization;
using IAssetsClient = SELRANO.CLI.Assets.Clients.Interfaces.IAssetsClient;
using Plant = SELRANO.CLI.Assets.Models.Plant;
using MainSystem = SELRANO.CLI.Assets.Models.MainSystem;
using Equipment = SELRANO.CLI.Assets.Models.Equipment;
using ClientMainSystem = SELRANO.Assets.Clients.v1_4.MainSystem;
using ClientEquipment = SELRANO.Assets.Clients.v1_4.Equipment;

namespace SELRANO.CLI.Assets
{
    /// <summary>
    /// Its only state is the four injected collaborators; the main system and equipment lists it
    /// edits during import are fetched from the client each time they are needed.
    /// </summary>
    public class AssetsService
    {
        private readonly IAssetsClient _client;
        private readonly ILogger _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// Optional in the constructor; among these methods only Export uses it, calling it before
        /// any branch, while GenerateFile and Import never touch it.
        /// </summary>
        private readonly IProcessCLIClient _processCLIClient;

        public AssetsService(
            IAssetsClient client,
            ILogger logger,
            IMapper mapper,
            IProcessCLIClient processCLIClient = null)
        {
            _client = client;
            _logger = logger;
            _mapper = mapper;
            _processCLIClient = processCLIClient;
        }

        /// <summary>
        /// Writes asset types to filePath. With a non-empty only list, each selected type gets its
        /// own ExcelManager that is built, filled, saved and disposed in the order Organization,
        /// Plant, MainSystem, Equipment, whatever order the list gives them in; with a null or
        /// empty list, one workbook takes all four types.
        /// </summary>
        internal async Task Export(string filePath, List<AssetsObjectType> only)
        {
            // Both id lists are fetched on every call, even when main systems and equipment are
            // not selected, and even for the full export, which passes null instead of using them.
            var includeDesignIds = (await _processCLIClient.GetEntityIdsFromInstance(SELRANOObjectType.Design)).ToList();
            var includeMainSystemIds = (await _processCLIClient.GetEntityIdsFromInstance(SELRANOObjectType.MainSystem)).ToList();

            // A null list and an empty list both lead to the full export in the else branch.
            if (only != null && only.Any())
            {
                if (only.Contains(AssetsObjectType.Organization))
                {
                    // The Data type is registered first with no additional properties, then the
                    // selected model with the extra column names from GetAdditionalProperties.
                    ExcelManager excelWriter = new(
                        filePath,
                        _logger,
                        _mapper,
                        ServiceType.Assets,
                        new(typeof(Data), null),
                        new(typeof(Organization), await GetAdditionalProperties<Organization>()));

                    try
                    {
                        var organizations = await _client.GetOrganizations();
                        excelWriter.Insert(organizations, false);
                        excelWriter.SaveFile();
                    }
                    finally
                    {
                        // Runs even when fetching or saving throws, so the manager is disposed
                        // before the exception leaves Export; any selected types after this one
                        // are then not written.
                        excelWriter?.Dispose();
                    }
                }
                if (only.Contains(AssetsObjectType.Plant))
                {
                    ExcelManager excelWriter = new(
                        filePath,
                        _logger,
                        _mapper,
                        ServiceType.Assets,
                        new(typeof(Data), null),
                        new(typeof(Plant), await GetAdditionalProperties<Plant>()));

                    try
                    {
                        var plants = await _client.GetPlants();
                        excelWriter.Insert(plants, false);
                        excelWriter.SaveFile();
                    }
                    finally
                    {
                        excelWriter?.Dispose();
                    }
                }
                if (only.Contains(AssetsObjectType.MainSystem))
                {
                    // Main systems are written with ServiceType.MainSystem rather than Assets,
                    // just as equipment below uses ServiceType.Equipment.
                    ExcelManager excelWriter = new(
                        filePath,
                        _logger,
                        _mapper,
                        ServiceType.MainSystem,
                        new(typeof(Data), null),
                        new(typeof(MainSystem), await GetAdditionalProperties<MainSystem>()));

                    try
                    {
                        // Unlike the full export, the fetch is narrowed to the main system and
                        // design ids reported by the process client.
                        var mainSystems = await _client.GetMainSystems(includeMainSystemIds, includeDesignIds);
                        excelWriter.Insert(mainSystems, false);

                        excelWriter.SaveFile();
                    }
                    finally
                    {
                        excelWriter?.Dispose();
                    }
                }
                if (only.Contains(AssetsObjectType.Equipment))
                {
                    ExcelManager excelWriter = new(
                        filePath,
                        _logger,
                        _mapper,
                        ServiceType.Equipment,
                        new(typeof(Data), null),
                        new(typeof(Equipment), await GetAdditionalProperties<Equipment>()));

                    try
                    {
                        // Equipment is narrowed by the main system ids only; the design ids are
                        // not passed.
                        var equipment = await _client.GetEquipment(includeMainSystemIds);
                        excelWriter.Insert(equipment, false);
                        excelWriter.SaveFile();
                    }
                    finally
                    {
                        excelWriter?.Dispose();
                    }
                }
            }
            else
            {
                // One workbook takes all four model types, each with its own extra column names,
                // so all four additional-property lookups finish before any asset data is fetched.
                ExcelManager excelWriter = new(
                        filePath,
                        _logger,
                        _mapper,
                        ServiceType.Assets,
                        new(typeof(Data), null),
                        new(typeof(Organization), await GetAdditionalProperties<Organization>()),
                        new(typeof(Plant), await GetAdditionalProperties<Plant>()),
                        new(typeof(MainSystem), await GetAdditionalProperties<MainSystem>()),
                        new(typeof(Equipment), await GetAdditionalProperties<Equipment>()));

                try
                {
                    var organizations = await _client.GetOrganizations();
                    excelWriter.Insert(organizations, false);

                    var plants = await _client.GetPlants();
                    excelWriter.Insert(plants, false);

                    // Null is passed for both filters here, where the per-type branch passes the
                    // id lists from the process client.
                    var mainSystems = await _client.GetMainSystems(null, null);
                    excelWriter.Insert(mainSystems, false);

                    var equipment = await _client.GetEquipment(null);
                    excelWriter.Insert(equipment, false);

                    try
                    {
                        excelWriter.SaveFile();
                    }
                    catch (Exception e)
                    {
                        // A save failure is rethrown as IOException carrying only the original
                        // message text, with no inner exception attached; in the per-type branch,
                        // save errors leave Export unchanged.
                        throw new IOException("Export Aborted: Could not save file: " + e.Message);
                    }
                }
                finally
                {
                    excelWriter?.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes a workbook with only the four model types, without the Data type or any
        /// additional property columns, so it makes no client calls; the using declaration disposes
        /// the manager after SaveFile when the method returns.
        /// </summary>
        public void GenerateFile(string filePath)
        {
            using ExcelManager excelWriter = new(
                filePath,
                _logger,
                _mapper,
                ServiceType.Assets,
                new(typeof(Organization), null),
                new(typeof(Plant), null),
                new(typeof(MainSystem), null),
                new(typeof(Equipment), null));

            excelWriter.SaveFile();
        }

        /// <summary>
        /// Not marked async, so an empty path or a missing file throws ArgumentException straight
        /// to the caller before any task exists; only valid input reaches ImportAsync.
        /// </summary>
        internal Task Import(string filePath, List<AssetsObjectType> only)
        {
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("File argument is empty");

            // File.Exists also returns false for a directory path or when the caller lacks
            // permission to read the file, and both cases give this same message.
            if (!File.Exists(filePath))
                throw new ArgumentException("Can't find file with path " + filePath);

            return ImportAsync(filePath, only);
        }

        private async Task ImportAsync(string filePath, List<AssetsObjectType> only)
        {
            // Shared by every main system and equipment read and upsert; failed reads, creates and
            // updates all add entries here, which later decide which rows are skipped and what
            // goes into the log workbook.
            var importLogs = new List<ImportLog>();

            // Opened with no model types for reading; the using block disposes it before
            // InsertImportLogs receives the same file path.
            using (var excelManager = new ExcelManager(filePath, _logger, _mapper, ServiceType.Assets))
            {
                if (only != null && only.Any())
                    await UpsertOnlyAsync(only, importLogs, excelManager);
                else
                    await UpsertAsync(importLogs, excelManager);
            }

            // Reached only when every upsert returned normally; an ImportException from the
            // organization or plant pass leaves the logs unwritten.
            InsertImportLogs(filePath, "ImportLogs.xlsx", importLogs);
        }

        /// <summary>
        /// Handles the selected types in the fixed order Organization, Plant, MainSystem,
        /// Equipment, reading and upserting each before the next sheet is read; a type with no rows
        /// makes no client call.
        /// </summary>
        private async Task UpsertOnlyAsync(List<AssetsObjectType> only, List<ImportLog> importLogs, ExcelManager excelManager)
        {
            if (only.Contains(AssetsObjectType.Organization))
            {
                // Organizations and plants are read with WorksheetName.None and without the log
                // list, so their rows can never add Read entries to importLogs.
                var organizations = excelManager.Read<Organization>(WorksheetName.None).ToList();
                if (organizations.Any())
                    await UpsertAsync(organizations);
            }

            if (only.Contains(AssetsObjectType.Plant))
            {
                var plants = excelManager.Read<Plant>(WorksheetName.None).ToList();
                if (plants.Any())
                    await UpsertAsync(plants);
            }

            if (only.Contains(AssetsObjectType.MainSystem))
            {
                // Passing importLogs lets the reader record rows it could not parse, and the main
                // system upsert then skips those rows.
                var mainSystems = excelManager.Read<MainSystem>(WorksheetName.MainSystems, importLogs).ToList();
                if (mainSystems.Any())
                    await UpsertAsync(mainSystems, importLogs);
            }

            if (only.Contains(AssetsObjectType.Equipment))
            {
                var equipment = excelManager.Read<Equipment>(WorksheetName.Equipment, importLogs).ToList();
                if (equipment.Any())
                    await UpsertAsync(equipment, importLogs);
            }
        }

        /// <summary>
        /// Reads all four sheets before any upsert, so an exception from reading a later sheet
        /// surfaces before the service is changed; the upserts then run in the same order as in
        /// UpsertOnlyAsync.
        /// </summary>
        private async Task UpsertAsync(List<ImportLog> importLogs, ExcelManager excelManager)
        {
            var organizations = excelManager.Read<Organization>(WorksheetName.None).ToList();
            var filePlants = excelManager.Read<Plant>(WorksheetName.None).ToList();
            var fileMainSystems = excelManager.Read<MainSystem>(WorksheetName.MainSystems, importLogs).ToList();
            var fileEquipment = excelManager.Read<Equipment>(WorksheetName.Equipment, importLogs).ToList();

            if (organizations.Any())
                await UpsertAsync(organizations);

            if (filePlants.Any())
                await UpsertAsync(filePlants);

            if (fileMainSystems.Any())
                await UpsertAsync(fileMainSystems, importLogs);

            if (fileEquipment.Any())
                await UpsertAsync(fileEquipment, importLogs);
        }

        /// <summary>
        /// Matches each row against organizations fetched once at the start, by Id or by
        /// case-insensitive name; this list is a copy made by ToList and is not refreshed, so
        /// organizations inserted earlier in the loop are not in it.
        /// </summary>
        private async Task UpsertAsync(List<Organization> organizations, int skip = 0)
        {
            var existingOrganizations = (await _client.GetOrganizations()).ToList();

            _logger.LogInformation($"Starting import of {organizations.Count} Organizations");
            // skip is the zero-based index of the first row to process; the callers here leave it
            // at 0.
            for (var i = skip; i < organizations.Count; i++)
            {
                var lineNumber = i + 1;
                var organization = organizations.ElementAt(i);

                // SingleOrDefault throws InvalidOperationException when more than one existing
                // organization matches, for example one by Id and another by name, and that
                // exception is not wrapped in ImportException.
                var org = existingOrganizations.SingleOrDefault(x => x.Id == organization.Id || x.Name.Equals(organization.Name, StringComparison.OrdinalIgnoreCase));

                if (org == null)
                {
                    try
                    {
                        await _client.InsertOrganization(organization);
                    }
                    catch (Exception e)
                    {
                        // An insert failure is wrapped with the object type, line number and
                        // Create action, and it ends the whole import: later rows are not
                        // processed and no import logs are written.
                        throw new ImportException(
                            $"{ObjectType.Organization}",
                            lineNumber,
                            ImportAction.Create,
                            e);
                    }

                    _logger.LogInformation($"Organization[{lineNumber}/{organizations.Count}] {organization.Name} inserted");
                    continue;
                }

                // The row takes the matched organization's Id, so a row matched by name alone
                // updates that existing record rather than one with its own Id.
                organization.Id = org.Id;

                // Rejects the update when another existing organization, one with a different Id,
                // already has this row's name.
                if (existingOrganizations.Any(x => x.Id != organization.Id && x.Name.Equals(organization.Name, StringComparison.OrdinalIgnoreCase)))
                    throw new ImportException(
                        $"{ObjectType.Organization}",
                        lineNumber,
                        ImportAction.Update,
                        new ArgumentException($"Organization with name {organization.Name} already exists."));

                try
                {
                    await _client.UpdateOrganization(organization);
                }
                catch (Exception e)
                {
                    // Update failures end the import in the same way, tagged with
                    // ImportAction.Update.
                    throw new ImportException(
                        $"{ObjectType.Organization}",
                        lineNumber,
                        ImportAction.Update,
                        e);
                }

                _logger.LogInformation($"Organization[{lineNumber}/{organizations.Count}] {organization.Name} updated");
            }
        }

        /// <summary>
        /// Follows the same steps as the organization upsert against the plant list, with the same
        /// one-based line numbers and the same stop at the first failing row.
        /// </summary>
        private async Task UpsertAsync(List<Plant> plants, int skip = 0)
        {
            var existingPlants = (await _client.GetPlants()).ToList();

            _logger.LogInformation($"Starting import of {plants.Count} Plants");
            for (var i = skip; i < plants.Count; i++)
            {
                var lineNumber = i + 1;
                var plant = plants.ElementAt(i);

                var pla = existingPlants.SingleOrDefault(x => x.Id == plant.Id || x.Name.Equals(plant.Name, StringComparison.OrdinalIgnoreCase));
                if (pla == null)
                {
                    try
                    {
                        await _client.InsertPlant(plant);
                    }
                    catch (Exception e)
                    {
                        throw new ImportException(
                            $"{ObjectType.Plant}",
                            lineNumber,
                            ImportAction.Create,
                            e);
                    }

                    _logger.LogInformation($"Plant[{lineNumber}/{plants.Count}] {plant.Name} inserted");
                    continue;
                }

                plant.Id = pla.Id;

                if (existingPlants.Any(x => x.Id != plant.Id && x.Name.Equals(plant.Name, StringComparison.OrdinalIgnoreCase)))
                    throw new ImportException(
                        ObjectType.Plant.ToString(),
                        lineNumber,
                        ImportAction.Update,
                        new ArgumentException($"Plant with name {plant.Name} already exists."));

                try
                {
                    await _client.UpdatePlant(plant);
                }
                catch (Exception e)
                {
                    throw new ImportException(
                        $"{ObjectType.Plant}",
                        lineNumber,
                        ImportAction.Update,
                        e);
                }

                _logger.LogInformation($"Plant[{lineNumber}/{plants.Count}] {plant.Name} updated");
            }
        }

        /// <summary>
        /// Matches rows to the cached main systems by case-insensitive name only, so the row's own
        /// Id plays no part. Each outcome is added to importLogs instead of being thrown, so one
        /// failing row does not stop the rows after it.
        /// </summary>
        private async Task UpsertAsync(List<MainSystem> mainSystems, List<ImportLog> importLogs)
        {
            _logger.LogInformation($"Starting import of {mainSystems.Count} Main-Systems");
            var existingMainSystems = await _client.GetCachedMainSystemsAsync();

            for (int currentMainSystemIndex = 0; currentMainSystemIndex < mainSystems.Count; currentMainSystemIndex++)
            {
                // Index 0 becomes row 2, the number compared with the reader's Read entries below
                // and stored in each ImportLog.
                int lineNumber = currentMainSystemIndex + 2;
                MainSystem mainSystem = mainSystems[currentMainSystemIndex];

                // Rows the reader already logged as a failed Read on this sheet are
                // skipped, so a row that could not be parsed is never sent to the service and is
                // reported only once.
                if (!importLogs.Any(x => x.Sheet == WorksheetName.MainSystems && x.RowNumber == lineNumber && x.Operation == Operation.Read && x.Status == OperationStatus.Failed))
                {
                    // FirstOrDefault takes the first match, so when several cached entries share a
                    // name, only the first one is updated.
                    var existingMainSystem = existingMainSystems.FirstOrDefault(x => string.Equals(x.Name, mainSystem.Name, StringComparison.OrdinalIgnoreCase));
                    if (existingMainSystem is not null)
                    {
                        // A row with an existing match gets a single Update entry and never
                        // reaches the create path.
                        var updateResponse = await UpdateMainSystem(mainSystem, existingMainSystem, lineNumber, mainSystems.Count);
                        importLogs.Add(updateResponse.Item2);
                        continue;
                    }

                    // A new main system is created first and then updated with the full row, so
                    // one new row adds two log entries (Create, then Update).
                    var createResponse = await CreateMainSystem(mainSystem, lineNumber, mainSystems.Count);
                    importLogs.Add(createResponse.Item2);
                    if (createResponse.Item2.Status == OperationStatus.Failed)
                    {
                        // If the create failed there is nothing to update, so the row ends with a
                        // single failed Create log entry.
                        continue; // prohibited to update newly created empty main system
                    }

                    // The update uses the object returned by the create call as its existing
                    // record.
                    var response = await UpdateMainSystem(mainSystem, createResponse.Item1, lineNumber, mainSystems.Count);
                    importLogs.Add(response.Item2);
                }
            }
        }

        /// <summary>
        /// Mirrors the main system pass for equipment: rows are matched by case-insensitive name
        /// against the cached equipment list, rows with a failed Read on the Equipment sheet are
        /// skipped, and every result goes into importLogs.
        /// </summary>
        private async Task UpsertAsync(List<Equipment> equipmentList, List<ImportLog> importLogs)
        {
            _logger.LogInformation($"Starting import of {equipmentList.Count} Equipment");
            var existingEquipment = await _client.GetCachedEquipmentAsync();

            for (int currentIndex = 0; currentIndex < equipmentList.Count; currentIndex++)
            {
                int lineNumber = currentIndex + 2;
                Equipment equipment = equipmentList[currentIndex];

                // Same skip rule as in the main system pass, checked against the Equipment sheet
                // and the same row numbering of index plus 2.
                if (!importLogs.Any(x => x.Sheet == WorksheetName.Equipment && x.RowNumber == lineNumber && x.Operation == Operation.Read && x.Status == OperationStatus.Failed))
                {
                    var existingEquipmentItem = existingEquipment.FirstOrDefault(x => string.Equals(x.Name, equipment.Name, StringComparison.OrdinalIgnoreCase));
                    if (existingEquipmentItem is not null)
                    {
                        var updateResponse = await UpdateEquipment(equipment, existingEquipmentItem, lineNumber, equipmentList.Count);
                        importLogs.Add(updateResponse.Item2);
                        continue;
                    }

                    // Create is followed by an update with the same row, giving one Create and
                    // one Update log entry when both succeed.
                    var createResponse = await CreateEquipment(equipment, lineNumber, equipmentList.Count);
                    importLogs.Add(createResponse.Item2);
                    if (createResponse.Item2.Status == OperationStatus.Failed)
                    {
                        continue; // prohibited to update newly created empty equipment
                    }

                    var response = await UpdateEquipment(equipment, createResponse.Item1, lineNumber, equipmentList.Count);
                    importLogs.Add(response.Item2);
                }
            }
        }

        /// <summary>
        /// Only the main system and equipment model types and sheet names go to the helper, since
        /// these are the only sheets that produce ImportLog entries here; logsFilePath is the fixed
        /// name passed by ImportAsync.
        /// </summary>
        private void InsertImportLogs(string originalFilePath, string logsFilePath, List<ImportLog> importLogs)
        {
            var serviceModelTypes = new List<Type> { typeof(MainSystem), typeof(Equipment) };
            var worksheetNames = new HashSet<string>() { WorksheetName.MainSystems.ToString(), WorksheetName.Equipment.ToString() };

            ImportLogsHelper.InsertLogs(originalFilePath, logsFilePath, importLogs, serviceModelTypes, worksheetNames, _logger, _mapper);
        }

        /// <summary>
        /// The log starts as a success, and on failure its status and message are replaced with
        /// Failed and the exception's message, so no exception escapes. The returned object is then
        /// null, which is why callers check Status before updating.
        /// </summary>
        private async Task<(ClientMainSystem, ImportLog)> CreateMainSystem(MainSystem mainSystem, int lineNumber, int mainSystemsCount)
        {
            var importLog = new ImportLog()
            {
                Sheet = WorksheetName.MainSystems,
                RowNumber = lineNumber,
                Entity = nameof(MainSystem),
                Status = OperationStatus.Success,
                DateTime = DateTime.UtcNow,
                Operation = Operation.Create,
                OperationStatusMessage = $"MainSystem with name {mainSystem.Name} is created",
            };

            ClientMainSystem createdMainSystem = null;
            try
            {
                createdMainSystem = await _client.CreateMainSystemAsync(mainSystem);
                var mainSystems = await _client.GetCachedMainSystemsAsync();
                // Adds the new object to the list that GetCachedMainSystemsAsync returns, the same
                // method UpsertAsync uses for its name lookups.
                mainSystems.Add(createdMainSystem);
                // The logged position subtracts 1 from the sheet row, so row 2 of a 5-row list
                // prints as [1/5].
                _logger.LogInformation($"{AssetsObjectType.MainSystem}[{lineNumber - 1}/{mainSystemsCount}] {mainSystem.Name} created");
            }
            catch (Exception error)
            {
                importLog.OperationStatusMessage = error.Message;
                importLog.Status = OperationStatus.Failed;
            }
            return (createdMainSystem, importLog);
        }

        /// <summary>
        /// Uses the same log handling as CreateMainSystem; on success the cached list swaps the
        /// existing object for the updated one, and on failure it returns null and leaves the cache
        /// untouched.
        /// </summary>
        private async Task<(ClientMainSystem, ImportLog)> UpdateMainSystem(MainSystem mainSystem, ClientMainSystem existingMainSystem, int lineNumber, int mainSystemsCount)
        {
            ImportLog importLog = new()
            {
                Sheet = WorksheetName.MainSystems,
                RowNumber = lineNumber,
                Entity = nameof(MainSystem),
                Operation = Operation.Update,
                DateTime = DateTime.UtcNow,
                Status = OperationStatus.Success,
                OperationStatusMessage = $"MainSystem with name {mainSystem.Name} is updated"
            };

            ClientMainSystem updatedMainSystem = null;
            try
            {
                updatedMainSystem = await _client.UpdateMainSystemAsync(mainSystem, existingMainSystem);
                var cachedMainSystems = await _client.GetCachedMainSystemsAsync();
                // Remove finds the entry through Equals on ClientMainSystem, and the updated
                // object is then added at the end of the list.
                cachedMainSystems.Remove(existingMainSystem);
                cachedMainSystems.Add(updatedMainSystem);
                _logger.LogInformation($"{AssetsObjectType.MainSystem}[{lineNumber - 1}/{mainSystemsCount}] {mainSystem.Name} updated");
            }
            catch (Exception error)
            {
                importLog.OperationStatusMessage = error.Message;
                importLog.Status = OperationStatus.Failed;
            }

            return (updatedMainSystem, importLog);
        }

        /// <summary>
        /// Equipment counterpart of CreateMainSystem: a failure becomes a Failed Create entry
        /// carrying the exception message, with a null result.
        /// </summary>
        private async Task<(ClientEquipment, ImportLog)> CreateEquipment(Equipment equipment, int lineNumber, int equipmentCount)
        {
            ImportLog importLog = new()
            {
                Sheet = WorksheetName.Equipment,
                RowNumber = lineNumber,
                Entity = nameof(Equipment),
                Status = OperationStatus.Success,
                DateTime = DateTime.UtcNow,
                Operation = Operation.Create,
                OperationStatusMessage = $"Equipment with name {equipment.Name} is created"
            };

            ClientEquipment createdEquipment = null;
            try
            {
                createdEquipment = await _client.CreateEquipmentAsync(equipment);
                var cachedEquipment = await _client.GetCachedEquipmentAsync();
                cachedEquipment.Add(createdEquipment);
                _logger.LogInformation($"{AssetsObjectType.Equipment}[{lineNumber - 1}/{equipmentCount}] {equipment.Name} created");
            }
            catch (Exception error)
            {
                importLog.OperationStatusMessage = error.Message;
                importLog.Status = OperationStatus.Failed;
            }

            return (createdEquipment, importLog);
        }

        /// <summary>
        /// On success, the list returned by GetCachedEquipmentAsync has existingEquipment replaced
        /// by the object the service returns.
        /// </summary>
        private async Task<(ClientEquipment, ImportLog)> UpdateEquipment(Equipment equipment, ClientEquipment existingEquipment, int lineNumber, int equipmentCount)
        {
            ImportLog importLog = new()
            {
                Sheet = WorksheetName.Equipment,
                RowNumber = lineNumber,
                Entity = nameof(Equipment),
                Operation = Operation.Update,
                DateTime = DateTime.UtcNow,
                Status = OperationStatus.Success,
                OperationStatusMessage = $"Equipment with name {equipment.Name} is updated"
            };

            ClientEquipment updatedEquipment = null;
            try
            {
                // An error here is recorded as a failed Update entry and the cache is left
                // unchanged, because the swap below runs only after a successful call.
                updatedEquipment = await _client.UpdateEquipmentAsync(equipment, existingEquipment);
                var cachedEquipment = await _client.GetCachedEquipmentAsync();
                cachedEquipment.Remove(existingEquipment);
                cachedEquipment.Add(updatedEquipment);
                _logger.LogInformation($"{AssetsObjectType.Equipment}[{lineNumber - 1}/{equipmentCount}] {equipment.Name} updated");
            }
            catch (Exception error)
            {
                importLog.OperationStatusMessage = error.Message;
                importLog.Status = OperationStatus.Failed;
            }

            return (updatedEquipment, importLog);
        }

        /// <summary>
        /// Picks extra column names by comparing T with the four model types. Main systems get
        /// parameter names followed by their property names, and each other model gets the property
        /// names for its own ApplicationRule; any other T returns an empty list without a client
        /// call.
        /// </summary>
        private async Task<List<string>> GetAdditionalProperties<T>()
        {
            var additionalProperties = new List<string>();

            if (typeof(T) == typeof(Plant))
                additionalProperties.AddRange(await _client.GetPropertyNamesAsync(ApplicationRule.Plant));
            else if (typeof(T) == typeof(MainSystem))
            {
                additionalProperties.AddRange(await _client.GetParameterNamesAsync());
                additionalProperties.AddRange(await _client.GetPropertyNamesAsync(ApplicationRule.MainSystem));
            }
            else if (typeof(T) == typeof(Equipment))
                additionalProperties.AddRange(await _client.GetPropertyNamesAsync(ApplicationRule.Equipment));
            else if (typeof(T) == typeof(Organization))
                additionalProperties.AddRange(await _client.GetPropertyNamesAsync(ApplicationRule.Organization));

            return additionalProperties;
        }
    }
}
