using Microsoft.Extensions.Logging;
using System.CommandLine;
using System.CommandLine.Invocation;
using Microsoft.Extensions.Configuration;
using AutoMapper;
using SELRANO.CLI.Infrastructure.Utilities;

namespace SELRANO.CLI.Assets
{
  /// <summary>
  ///   <para>
  ///   Defines New Equipment methods for SELRANO CLI commands.
  ///   </para>
  ///   <para>
  ///   Commands are defined as static properties in order to make sure only one
  ///   instance of each command exists.
  ///   </para>
  /// </summary>
  public static class Generate
  {
    /// <summary>
    ///   Get the command definition for the SELRANO CLI commands.
    /// </summary>
    public static Command Command
    {
      get
      {
        // The path argument has no default, so it must always be given.
        var command = new Command("generate", "Generates an empty Excel-file for masterdata or designations")
        {
          new Argument<string>("pathtofile")
        };
        command.Handler = CommandHandler.Create(new DelegateCommand(Execute));
        return command;
      }
    }

    /// <summary>
    /// Parameters are bound by name, so pathtofile must keep matching the argument name.
    /// </summary>
    public delegate void DelegateCommand(ILogger log, IConsole console, IConfigurationRoot configurationRoot, string pathtofile);

    public static void Execute(ILogger log, IConsole console, IConfigurationRoot configurationRoot, string pathtofile)
    {
      pathtofile = FileEnding.EnsureXlsxEnding(pathtofile);

      var mapper = new AutoMapper.MapperConfiguration(cfg =>
      {
        cfg.AddProfile<MappingProfile>();
        cfg.AddProfile<SELRANO.CLI.Infrastructure.Excel.MappingProfile>();
      }).CreateMapper();

      // No assets or process client is created, so this command reads and checks no API settings
      // or credentials.
      var service = new AssetsService(null, log, mapper, null);
      service.GenerateFile(pathtofile);

      console.Out.Write($"Generated file with path: {pathtofile}");
    }
  }
}
