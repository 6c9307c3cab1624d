/*
 * Coordinates the Excel workbook and the remote client for the channel commands. GenerateFile and
 * ExportChannels create an ExcelManager for the Channel type and save it; export first inserts the
 * channels fetched from the client. ImportChannels runs ValidateFile, which reads the workbook
 * once to check required values. It then reads the workbook again and passes the rows to
 * UpsertChannel. UpsertChannel decides per row between update and create against a single fetched
 * list of existing channels.
 */
using System.Reflection;
using SELRANO.CLI.Application.Exceptions;
using SELRANO.CLI.Infrastructure.Excel;
using SELRANO.CLI.Infrastructure.Models;
using Microsoft.Extensions.Logging;
using AutoMapper;

namespace SELRANO.CLI.Signals;

public class SignalsService
{
    private readonly ISignalsClient _client;
    private readonly ILogger _log;
    private readonly IMapper _mapper;

    public SignalsService(
        ISignalsClient client,
        ILogger log,
        IMapper mapper)
    {
        _client = client;
        _log = log;
        _mapper = mapper;
    }

    public void GenerateFile(string filePath)
    {
        using var excelWriter = new ExcelManager(filePath, _log, _mapper, ServiceType.Signals,
            new ExtendedType(typeof(Channel)));
        excelWriter.SaveFile();
    }

    /// <summary>
    /// Rows are processed in order, and the first failing call stops the import. That failure is
    /// wrapped in an ImportException carrying the 1-based row position and the action, and rows
    /// already sent stay applied.
    /// </summary>
    private async Task UpsertChannel(IEnumerable<Channel> channels)
    {
        var channelsList = channels.ToList();
        // Each row's MainSystemId must parse as a Guid, so an empty or malformed value throws here
        // before any channel is sent.
        var mainSystemIds = channelsList.Select(x => Guid.Parse(x.MainSystemId)).Distinct();

        var existingChannels = (await _client.GetChannels(mainSystemIds)).ToList();

        _log.LogInformation($"Starting import of {channelsList.Count} Channels");

        for (var i = 0; i < channelsList.Count; i++)
        {
            var lineNumber = i + 1;
            var channel = channelsList[i];
            var isRowExists = false;
            // Rows without an Id are always created; a row with an Id is updated only when an
            // existing channel has exactly the same Id.
            if (!string.IsNullOrEmpty(channel.Id))
                isRowExists = existingChannels.Any(x => x.Id == channel.Id);

            if (isRowExists)
            {
                try
                {
                    await _client.UpdateChannel(channel);
                }
                catch (Exception e)
                {
                    throw new ImportException(ObjectType.Channel.ToString(), lineNumber, ImportAction.Update, e);
                }

                _log.LogInformation($"Channel[{lineNumber}/{channelsList.Count}] {channel.Id} updated");
            }
            else
            {
                try
                {
                    await _client.CreateChannel(channel);
                    // Adding the new channel means a later row with the same Id is updated instead
                    // of created again. For example, two rows with Id "c1" give one create, then
                    // one update.
                    existingChannels.Add(channel);
                }
                catch (Exception e)
                {
                    throw new ImportException(ObjectType.Channel.ToString(), lineNumber, ImportAction.Create, e);
                }

                _log.LogInformation($"Channel[{lineNumber}/{channelsList.Count}] {channel.Id} inserted");
            }
        }
    }

    public async Task ExportChannels(string filePath)
    {
        using var excelWriter = new ExcelManager(filePath, _log, _mapper, ServiceType.Signals,
            new ExtendedType(typeof(Channel)));
        
        try
        {
            var channels = await _client.GetChannels(null!);
            // Failures from fetching and from inserting into the sheet both surface as the same
            // ServerException.
            excelWriter.Insert(channels, false);
        }
        catch (Exception ex)
        {
            throw new ServerException(0, "Export Aborted: Could not load Channels from server", ex);
        }

        try
        {
            excelWriter.SaveFile();
        }
        catch (Exception ex)
        {
            throw new IOException($"Export Aborted: Could not save file: {ex.Message}");
        }
    }

    public async Task ImportChannels(string filePath)
    {
        ValidateFile(filePath);

        var isEmpty = true;

        using (var excelReader = new ExcelManager(filePath, _log, _mapper, ServiceType.Signals))
        {
            var channels = excelReader.Read<Channel>(WorksheetName.None).ToList();
            if (channels.Any())
            {
                isEmpty = false;
                await UpsertChannel(channels);
            }
        }

        // Thrown only after the reader is disposed, when the Channels sheet yields no rows.
        if (isEmpty)
            throw new FileValidationException(filePath, "The file is empty");
    }
    
    private void ValidateFile(string filePath)
    {
        if (string.IsNullOrEmpty(filePath))
            throw new ArgumentException("File argument is empty");

        if (!File.Exists(filePath))
            throw new ArgumentException("Can't find file with path " + filePath);

        using var excelReader = new ExcelManager(filePath, _log, _mapper, ServiceType.Signals);
        var objects = excelReader.Read<Channel>(WorksheetName.None).ToList();

        if (!objects.Any())
            return;

        // Every row is a Channel, so the first row's properties serve for all rows.
        var properties = objects[0].GetType().GetProperties();

        foreach (var channel in objects)
        {
            // Enum and int values box to non-null objects, so this check in effect covers only the
            // string columns other than Id. An empty string still passes, and the first row with a
            // gap throws.
            var missingProperties = properties
                .Where(x => x.Name.ToLower() != "id" && x.GetValue(channel) == null)
                .Select(x => x.Name)
                .ToList();

            if (missingProperties.Any())
                throw new FileValidationException(filePath, $"{string.Join(", ", missingProperties)} - are required");
        }
    }
}
