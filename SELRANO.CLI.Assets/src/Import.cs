/*
 * Builds the import subcommand and runs it. Execute checks the required connection settings, reads
 * an optional fileId GUID from the environment, and requires either a path or that id.
 * ExecuteInternalAsync creates authenticated identity, assets, designations and files clients.
 * When a fileId was parsed, it asks the files client for the workbook path. It then hands that
 * path to AssetsService.Import, and the optional --only list limits which tabs are imported.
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
using SELRANO.Files.Clients.v1_3;
using SELRANO.CLI.Assets.Clients;
using SELRANO.CLI.Application;
using SELRANO.CLI.Infrastructure.Utilities;

namespace SELRANO.CLI.Assets
{
  /// <summary>
  ///   <para>Defines the Assets/Import methods for SELRANO CLI commands.</para>
  ///   <para>Commands are defines as static properties in order to make sure only one instance of each command exists.</para>
  /// </summary>
  public static class Import
  {
    /// <summary>
    ///   Get the command definition for the Import SELRANO CLI commands.
    /// </summary>
    public static Command Command
    {
      get
      {
        var command = new Command("import", "Imports master data (Organizations, Plants, MainSystems, and Equipment from Excel-file");
        SELRANO.CLI.Application.CommandExtensions.AddBaseAPIOptions(command);
        // --only accepts one or more AssetsObjectType values, each naming a tab to import.
        command.AddOption(new Option(new [] { "--only" }, "If specified, only this tab of the excel sheet will be imported")
        {
          Argument = new Argument<List<AssetsObjectType>>("tabname")
        });
        // Defaults to null, so the path may be left out when a fileId is supplied through the
        // environment instead.
        command.AddArgument(new Argument<string>("path-to-file", () => null));
        // Parsed values bind to the delegate's parameters by name, so pathToFile and only must
        // keep names that match path-to-file and --only.
        command.Handler = CommandHandler.Create(new CommandDelegate(Execute));
        return command;
      }
    }


    delegate Task CommandDelegate(
      IConsole console,
      ILogger log,
      ApiOptions options,
      string pathToFile,
      List<AssetsObjectType> only);

    /// <summary>
    /// Not async: a missing setting or a missing file source throws ConfigurationException directly
    /// from this call, before any client is created.
    /// </summary>
    static Task Execute(
      IConsole console, ILogger log, 
      ApiOptions options,
      string pathToFile,
      List<AssetsObjectType> only)
    {
      pathToFile = FileEnding.EnsureXlsxEnding(pathToFile);

      // Same fixed-order checks as export, except that FilesUrl is required instead of ProcessUrl;
      // only the first missing setting is reported.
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
      if (string.IsNullOrEmpty(options.FilesUrl))
      {
        throw new ConfigurationException("FilesUrl", "Value is not specified");
      }
      // When the variable is unset or not a GUID, TryParse returns false and leaves fileId as
      // Guid.Empty; for example, fileId=abc gives hasFileId false.
      var hasFileId = Guid.TryParse(Environment.GetEnvironmentVariable("fileId"), out var fileId);
      // Fails only when there is neither a non-empty path nor a parsed fileId; either one alone is
      // enough. The check sees the path as EnsureXlsxEnding returned it.
      if (string.IsNullOrEmpty(pathToFile) && !hasFileId)
      {
        throw new ConfigurationException("File", "Neither File name nor fileId is not specified");
      }

      // fileId is passed even when parsing failed, in which case it holds Guid.Empty and
      // ExecuteInternalAsync keeps pathToFile.
      return ExecuteInternalAsync(
        console,
        log,
        options,
        pathToFile,
        fileId,
        only);
    }

    static async Task ExecuteInternalAsync(
      IConsole console,
      ILogger log,
      ApiOptions options,
      string pathToFile,
      Guid fileId,
      List<AssetsObjectType> only)
    {
      // One authentication options object is shared by every service client, so all of them use
      // the same authority and client credentials.
      var selranoClientOptions = new SELRANOClientAuthenticationOptions(
        options.Authority,
        options.ClientId,
        options.ClientSecret);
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
      // Created unconditionally, though it is used only in the fileId branch below.
      var filesApiClient = new FilesClient(
        new HttpClient(),
        options.FilesUrl,
        selranoClientOptions);

      var mapper = new AutoMapper.MapperConfiguration(cfg =>
      {
        cfg.AddProfile<MappingProfile>();
        cfg.AddProfile<SELRANO.CLI.Infrastructure.Excel.MappingProfile>();
      }).CreateMapper();

      // A parsed, non-empty fileId takes precedence: the path from the files client replaces any
      // path given on the command line.
      if (fileId != Guid.Empty)
      {
        var filesCLIClient = new FilesCLIClient(filesApiClient);
        pathToFile = await filesCLIClient.GetFilePathAsync(fileId);
      }

      var assetsClient = new Clients.AssetsClient(
        assetsApiClient,
        identityClient,
        designationsApiClient,
        log,
        mapper);
      // Import needs no process client, so null is passed where export supplies a
      // ProcessCLIClient.
      var service = new AssetsService(assetsClient, log, mapper, null);

      await service.Import(pathToFile, only);

      // Written only after Import completes; an exception from the service skips this message.
      console.Out.Write("Assets information is updated!");
    }
  }
}
