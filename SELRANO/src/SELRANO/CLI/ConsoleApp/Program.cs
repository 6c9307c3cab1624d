/*
 * Entry point that builds the parser with the banner, config-file, exception and logger
 * middleware, a global --verbose option and the config, assets, designations, signals and files
 * command groups. It then runs the arguments and returns the exit code that ExceptionMiddleware
 * stored in Environment.ExitCode.
 */
using SELRANO.CLI.Assets;
using SELRANO.CLI.ConsoleApp.Commands;
using SELRANO.CLI.Designations;
using SELRANO.CLI.Files;
using SELRANO.CLI.Signals;
using System.CommandLine;
using System.CommandLine.Builder;
using System.CommandLine.Invocation;
using System.CommandLine.Parsing;

namespace SELRANO.CLI.ConsoleApp;
public static class Program
{
    public static int Main(string[] args)
    {
        // ExceptionMiddleware runs at MiddlewareOrder.ExceptionHandler, which wraps the
        // Default-order middleware and handlers so their exceptions reach it; UseDefaults adds the
        // library's standard help, version and parse-error handling.
        var commandLineBuilder = new CommandLineBuilder()
        .UseMiddleware(Middleware.AddBanner, MiddlewareOrder.Default)
        .UseMiddleware(Middleware.ConfigFileMiddleware, MiddlewareOrder.Default)
        .UseMiddleware(Middleware.ExceptionMiddleware, MiddlewareOrder.ExceptionHandler)
        .AddOption(new Option(new[] { "--verbose" }, "Sets whether to log to console"))
        .UseMiddleware(Middleware.ConsoleLoggerMiddleWare, MiddlewareOrder.Default)
        .AddCommand(Configuration.Command)
        .AddCommand(Assets.Assets.Command)
        .AddCommand(Designations.Designations.Command)
        .AddCommand(Signals.Signals.Command)
        .AddCommand(Files.Files.Command)
        .UseDefaults();

        // Result blocks Main until the whole pipeline has finished.
        var result = commandLineBuilder.Build().InvokeAsync(args).Result; //The actual exitcode is given by the middleware, but this is the exitcode returned by the commandline
        var actualExitCode = Environment.ExitCode;
        Thread.Sleep(1000); //Optical reasons only

        // When the banner middleware skips the rest of the pipeline, ExceptionMiddleware still
        // sets the exit code to 0.
        return actualExitCode;
    }
}
