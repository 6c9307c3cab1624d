/*
 * Defines the signals "import" subcommand, which reads channels from an Excel file and creates or
 * updates them through the Signals API. Execute first applies the .xlsx ending to the path. It
 * then requires Authority, ClientId, ClientSecret and SignalsUrl, throwing ArgumentException for
 * the first one missing. ExecuteInternalAsync builds the authenticated client, a mapper with the
 * channel and Excel profiles, and a SignalsService. It then awaits ImportChannels, which validates
 * the file before sending anything.
 */
using System.CommandLine;
using System.CommandLine.Invocation;
using AutoMapper;
using Microsoft.Extensions.Logging;
using SELRANO.CLI.Application;
using SELRANO.CLI.Infrastructure.Utilities;
using SELRANO.SDK.Clients;
using Contracts = SELRANO.Signals.Clients.v1_2;

namespace SELRANO.CLI.Signals;

public static class Import
{
    private delegate Task CommandDelegate(
        IConsole console,
        ILogger log,
        ApiOptions options,
        string? pathtofile);
    
    public static Command Command
    {
        get
        {
            var command = new Command("import", "Imports signals data (channels) from Excel-file");
            SELRANO.CLI.Application.CommandExtensions.AddBaseAPIOptions(command);
            // Unlike export, the path argument has no default and must be given.
            command.AddArgument(new Argument<string>("pathtofile"));
            command.Handler = CommandHandler.Create(new CommandDelegate(Execute));
            return command;
        }
    }

    private static Task Execute(
        IConsole console,
        ILogger log,
        ApiOptions options,
        string? pathtofile)
    {
        // The ending is applied before the option checks, so the path is adjusted even when a
        // missing option aborts the command.
        pathtofile = FileEnding.EnsureXlsxEnding(pathtofile);
        
        if (string.IsNullOrEmpty(options.Authority))
            throw new ArgumentException("Authority is not specified");
            
        if (string.IsNullOrEmpty(options.ClientId))
            throw new ArgumentException("ClientId is not specified");
            
        if (string.IsNullOrEmpty(options.ClientSecret))
            throw new ArgumentException("ClientSecret is not specified");

        if (string.IsNullOrEmpty(options.SignalsUrl))
            throw new ArgumentException("SignalsUrl is not specified");
            
        return ExecuteInternalAsync(
            console,
            log,
            options,
            pathtofile);
    }

    private static async Task ExecuteInternalAsync(
        IConsole console,
        ILogger log,
        ApiOptions options,
        string? pathtofile)
    {
        var authOptions = new SELRANOClientAuthenticationOptions(
            options.Authority,
            options.ClientId,
            options.ClientSecret);
        
        var signalsClient = new Contracts.SignalsClient(
            new HttpClient(),
            options.SignalsUrl,
            authOptions);
        
        var mapper = new MapperConfiguration(
                cfg =>
                {
                    cfg.AddProfile<MappingProfile>();
                    cfg.AddProfile<Infrastructure.Excel.MappingProfile>();
                })
            .CreateMapper();

        var client = new SignalsClient(signalsClient, log, mapper);
        var service = new SignalsService(client, log, mapper);

        // Validation, file and per-row import exceptions propagate out of here, so the success
        // message is printed only when every row was applied.
        await service.ImportChannels(pathtofile);
        
        console.Out.Write("Import Done!");
    }
}
