/*
 * Defines the signals "export" subcommand, which downloads channels from the Signals API and
 * writes them to an Excel file. The Command getter attaches the API options and a file argument
 * and routes them to Execute. Execute checks the four required settings, then hands off to
 * ExecuteInternalAsync. That method builds an authenticated API client, an AutoMapper mapper with
 * the channel and Excel profiles, and a SignalsService, then runs the export and prints a
 * confirmation.
 */
using System.CommandLine;
using System.CommandLine.Invocation;
using SELRANO.CLI.Application;
using AutoMapper;
using Microsoft.Extensions.Logging;
using SELRANO.SDK.Clients;
using Contracts = SELRANO.Signals.Clients.v1_2;

namespace SELRANO.CLI.Signals;

public static class Export
{
    private delegate Task CommandDelegate(
        IConsole console,
        ILogger log,
        ApiOptions options,
        string pathToFile);
    
    public static Command Command
    {
        get
        {
            var command = new Command("export", "Exports signals data (channels) to Excel-file");
            SELRANO.CLI.Application.CommandExtensions.AddBaseAPIOptions(command);
            // The file path defaults to Signals.xlsx when the argument is omitted.
            command.AddArgument(new Argument<string>("pathtofile", () => "Signals.xlsx"));
            command.Handler = CommandHandler.Create(new CommandDelegate(Execute));
            return command;
        }
    }

    private static Task Execute(
        IConsole console,
        ILogger log,
        ApiOptions options,
        string pathToFile)
    {
        // These checks run before any client or file is created, so a missing setting fails fast
        // with an ArgumentException. Execute is not async, so they throw directly rather than
        // through the returned Task.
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
            pathToFile);
    }

    private static async Task ExecuteInternalAsync(
        IConsole console,
        ILogger log,
        ApiOptions options,
        string pathToFile)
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
        
        await service.ExportChannels(pathToFile);
        
        console.Out.Write("Export done");

    }
}
