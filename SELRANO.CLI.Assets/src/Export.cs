/*
 * Builds the export subcommand and runs it. Execute first checks that every required connection
 * setting is present. ExecuteInternalAsync then creates authenticated identity, assets,
 * designations and process clients, combines them in an AssetsService, and writes the workbook to
 * the given path. No client is created until all six settings are non-empty. The optional --only
 * list goes unchanged to AssetsService.Export to limit which tabs are written.
 */
using Microsoft.Extensions.Logging;
using System.CommandLine;
using System.CommandLine.Invocation;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using SELRANO.SDK.Clients;
using SELRANO.Identity.Clients.v1_0;
using System.Net.Http;
using SELRANO.Assets.Clients.v1_4;
using SELRANO.CLI.Infrastructure.Excel;
using SELRANO.CLI.Application.Exceptions;
using SELRANO.Designations.Clients.v1_1;
using SELRANO.Process.Clients.v1_0;
using SELRANO.CLI.Assets.Clients;
using SELRANO.CLI.Application;
using SELRANO.CLI.Infrastructure.Utilities;

namespace SELRANO.CLI.Assets
{
  /// <summary>
  ///   <para>Defines the Export/export methods for SELRANO CLI commands.</para>
  ///   <para>Commands are defines as static properties in order to make sure only one instance of each command exists.</para>
  /// </summary>
  public static class Export
  {
    /// <summary>
    ///   Get the command definition for the export SELRANO CLI commands.
    /// </summary>
    public static Command Command
    {
      get
      {
        var command = new Command("export", "Exports master data (Organizations, Plants, MainSystems, and Equipment to Excel-file");
        SELRANO.CLI.Application.CommandExtensions.AddBaseAPIOptions(command);
        // When no path is given, Assets.xlsx relative to the working directory is used; Execute
        // still passes it through EnsureXlsxEnding.
        command.AddArgument(new Argument<string>("path-to-file", () => "Assets.xlsx"));
        // --only accepts one or more AssetsObjectType values, each naming a tab to export.
        command.AddOption(new Option(new [] { "--only" }, "If specified, only this tab of the excel sheet will be exported")
        {
          Argument = new Argument<List<AssetsObjectType>>("tabname")
        });
        // CommandHandler.Create binds parsed values to the delegate's parameters by name, so
        // pathToFile and only must keep names that match path-to-file and --only.
        command.Handler = CommandHandler.Create(new DelegateCommand(Execute));
        return command;
      }
    }

    /// <summary>
    /// Gives CommandHandler.Create a concrete signature for the Execute method group.
    /// </summary>
    delegate Task DelegateCommand(
      IConsole console,
      ILogger log,
      ApiOptions options,
      string pathToFile,
      List<AssetsObjectType> only);

    /// <summary>
    /// Not async: it returns the task from ExecuteInternalAsync, so a missing setting throws
    /// ConfigurationException straight from this call, before any HttpClient or service exists.
    /// </summary>
    static Task Execute(
      IConsole console, 
      ILogger log, 
      ApiOptions options, 
      string pathToFile, 
      List<AssetsObjectType> only)
    {
      pathToFile = FileEnding.EnsureXlsxEnding(pathToFile);

      // Settings are checked in a fixed order and only the first null or empty one is reported;
      // for example, with ClientId and AssetsUrl both missing, the exception names only ClientId.
      if (string.IsNullOrEmpty(options.Authority))
      {
        throw new ConfigurationException("Authority", "Value is not specified");
      }
      if (string.IsNullOrEmpty(options.ClientId))
      {
        throw new ConfigurationException("ClientId", "Value is not specified");
      }
      if (string.IsNullOrEmpty(options.ClientSecret))
      {
        throw new ConfigurationException("ClientSecret", "Value is not specified");
      }
      if (string.IsNullOrEmpty(options.AssetsUrl))
      {
        throw new ConfigurationException("AssetsUrl", "Value is not specified");
      }
      if (string.IsNullOrEmpty(options.DesignationsUrl))
      {
        throw new ConfigurationException("DesignationsUrl", "Value is not specified");
      }
      if (string.IsNullOrEmpty(options.ProcessUrl))
      {
        throw new ConfigurationException("ProcessUrl", "Value is not specified");
      }

      return ExecuteInternalAsync(
        console,
        log,
        options,
        pathToFile,
        only);
    }

    static async Task ExecuteInternalAsync(
      IConsole console,
      ILogger log,
      ApiOptions options,
      string pathToFile,
      List<AssetsObjectType> only)
    {
      // One authentication options object is shared by every service client, so all of them use
      // the same authority and client credentials.
      var selranoClientOptions = new SELRANOClientAuthenticationOptions(
        options.Authority,
        options.ClientId,
        options.ClientSecret);
      // Each API client receives its own new HttpClient.
      var identityClient = new IdentityClient(
        new HttpClient(),
        options.Authority,
        selranoClientOptions);
      var assetsApiClient = new SELRANO.Assets.Clients.v1_4.AssetsClient(
        new HttpClient(),
        options.AssetsUrl,
        selranoClientOptions);
      var designationsApiClient = new DesignationsClient(
        new HttpClient(),
        options.DesignationsUrl,
        selranoClientOptions);
      // The process API client is wrapped in ProcessCLIClient and handed directly to
      // AssetsService, not to Clients.AssetsClient.
      var processCLIClient = new ProcessCLIClient(
        new ProcessClient(new HttpClient(), 
        options.ProcessUrl, 
        selranoClientOptions));

      // Combines this project's MappingProfile with the Excel MappingProfile; the same mapper
      // instance is shared by Clients.AssetsClient and the service.
      var mapper = new AutoMapper.MapperConfiguration(cfg =>
      {
        cfg.AddProfile<MappingProfile>();
        cfg.AddProfile<SELRANO.CLI.Infrastructure.Excel.MappingProfile>();
      }).CreateMapper();

      // Clients.AssetsClient is this project's wrapper, distinct from the v1_4 API client; it
      // combines the assets, identity and designations clients with the logger and mapper.
      var assetsClient = new Clients.AssetsClient(
        assetsApiClient,
        identityClient,
        designationsApiClient,
        log,
        mapper);
      var service = new AssetsService(assetsClient, log, mapper, processCLIClient);

      await service.Export(pathToFile, only);

      // Written only after Export completes; an exception from the service skips this message.
      console.Out.Write("Export done");
    }
  }
}
