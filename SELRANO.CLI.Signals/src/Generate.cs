/*
 * Defines the signals "generate" subcommand, which writes an empty Excel workbook laid out for
 * channels without contacting the API.
 */
using System.CommandLine;
using System.CommandLine.Invocation;
using SELRANO.CLI.Application;
using SELRANO.CLI.Infrastructure.Utilities;
using AutoMapper;
using Microsoft.Extensions.Logging;

namespace SELRANO.CLI.Signals;

public static class Generate
{
    public delegate void CommandDelegate( 
        ILogger log,
        IConsole console,
        string pathToFile);
    
    public static Command Command
    {
        get
        {
            var command = new Command("generate", "Generates an empty Excel-file for channels");
            command.AddArgument(new Argument<string>("path-to-file"));
            command.Handler = CommandHandler.Create(new CommandDelegate(Execute));
            return command;
        }
    }
    

    public static void Execute(
        ILogger log,
        IConsole console,
        string pathToFile)
    {
        // The returned path, not the original argument, is used both for writing the file and in
        // the printed message.
        pathToFile = FileEnding.EnsureXlsxEnding(pathToFile);

        var mapper = new MapperConfiguration(
                cfg =>
                {
                    cfg.AddProfile<MappingProfile>();
                    cfg.AddProfile<Infrastructure.Excel.MappingProfile>();
                })
            .CreateMapper();

        // No API client is passed because GenerateFile uses only the Excel writer, log and mapper.
        // The import and export methods would dereference the null client on this instance.
        var service = new SignalsService(null, log, mapper);
        service.GenerateFile(pathToFile);
        
        console.Out.Write($"Generated file with path: {pathToFile}");
    }
}
