using SELRANO.CLI.Application;
using Figgle;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;
using Microsoft.Extensions.Logging;
using System.CommandLine;
using System.CommandLine.Binding;
using System.CommandLine.Invocation;
using System.Reflection;

namespace SELRANO.CLI.ConsoleApp;

public static class Middleware
{
    /// <summary>
    /// Outermost handler: turns any failure into a red banner on stderr and exit code 1; success
    /// sets 0. The code is also stored in Environment.ExitCode because Main reads it from there.
    /// </summary>
    internal static async Task<int> ExceptionMiddleware(InvocationContext context, Func<InvocationContext, Task> next)
    {
        try
        {
            await next(context);
            Environment.ExitCode = 0;
            return 0;
        }
        catch (SDK.Clients.SELRANOException<SDK.Clients.ProblemDetails> e) //we have a nice problemdetails
        {
            Console.ForegroundColor = ConsoleColor.Red;
            // Shows the "message" entry of the problem details, or the exception message when it
            // has none.
            var msg = e.Result.AdditionalProperties.TryGetValue("message", out var message) ? message.ToString() : e.Message;
            context.Console.Error.Write(FiggleFonts.Standard.Render("BOOOM!"));
            context.Console.Error.Write(msg);
            context.Console.Error.Write($"\n\n");
            Console.ResetColor();
            Environment.ExitCode = 1;
            return 1;
        }
        catch (Exception e) //anyother exception
        {
            if (e is TargetInvocationException { InnerException: not null } invocation) e = invocation.InnerException;
            Console.ForegroundColor = ConsoleColor.Red;
            // Looks for the first exception in the InnerException chain whose type lives under
            // SELRANO.CLI; when none is found only the top-level message is shown.
            var user = UnpackException(e);
            var msg = user is null ? e.Message : GetExceptionPrettyPrint(user);
            context.Console.Error.Write(FiggleFonts.Standard.Render("BOOOM!"));
            context.Console.Error.Write(msg);
            context.Console.Error.Write($"\n\n");
            Console.ResetColor();
            Environment.ExitCode = 1;
            return 1;
        }
    }

    /// <summary>
    /// Returns the exception itself or the nearest inner one whose full type name starts with
    /// "SELRANO.CLI", or null once the chain runs out.
    /// </summary>
    static Exception UnpackException(Exception e)
    {
        if (e is null)
            return null;

        if (e.GetType().FullName.StartsWith("SELRANO.CLI"))
            return e;

        return UnpackException(e.InnerException);
    }
    /// <summary>
    /// Prints each SELRANO.CLI exception in full and follows the inner chain, stopping at the first
    /// inner exception outside that namespace, which is left out.
    /// </summary>
    static string GetExceptionPrettyPrint(Exception e)
    {
        var msg = string.Empty;
        if (e is null)
            return msg;

        if (e.GetType().FullName.StartsWith("SELRANO.CLI"))
        {
            msg = e.ToString();
            if (e.InnerException is not null)
            {
                msg = msg + "\n\n" + GetExceptionPrettyPrint(e.InnerException);
            }
        }

        return msg;
    }
    internal static async Task ConfigFileMiddleware(InvocationContext context, Func<InvocationContext, Task> next)
    {
        var curDir = Directory.GetCurrentDirectory();
        // The config file is looked up in the working directory, not next to the executable.
        var configFilePath = $"{curDir}/config.json";
        //but config file shouldent overwrite any values set by command line args
        //see https://github.com/dotnet/command-line-api/issues/1931

        context.BindingContext.AddService(typeof(ApiOptions), s =>
        {
            var modelBinder = new ModelBinder(typeof(ApiOptions));
            var apiOptions = (ApiOptions)modelBinder.CreateInstance(context.BindingContext);

            if (File.Exists(configFilePath))
            {
                var configuration = new ConfigurationBuilder()
                    .AddJsonFile(configFilePath, optional: true)
                    .Build();

                // Options bound from the command line are kept; the file values fill only what
                // the command line left null.
                var fileOptions = new ApiOptions();
                configuration.Bind(fileOptions);
                apiOptions.Merge(fileOptions);
            }
            else
            {
                // With no config file, every endpoint and credential the command line left unset
                // comes from an environment variable of the same name; unset variables stay null.
                apiOptions.Authority ??= Environment.GetEnvironmentVariable("Authority");
                apiOptions.ClientId ??= Environment.GetEnvironmentVariable("ClientId");
                apiOptions.ClientSecret ??= Environment.GetEnvironmentVariable("ClientSecret");
                apiOptions.DesignationsUrl ??= Environment.GetEnvironmentVariable("DesignationsUrl");
                apiOptions.AssetsUrl ??= Environment.GetEnvironmentVariable("AssetsUrl");
                apiOptions.DataProcessingUrl ??= Environment.GetEnvironmentVariable("DataProcessingUrl");
                apiOptions.FilesUrl ??= Environment.GetEnvironmentVariable("FilesUrl");
                apiOptions.SignalsUrl ??= Environment.GetEnvironmentVariable("SignalsUrl");
                apiOptions.ProcessUrl ??= Environment.GetEnvironmentVariable("ProcessUrl");
            }

            return apiOptions;
        });
        await next(context);
    }

    internal static async Task ConsoleLoggerMiddleWare(InvocationContext context, Func<InvocationContext, Task> next)
    {
        // Verbose is true when the option appears anywhere in the root command result.
        var isVerbose = context.ParseResult.RootCommandResult.OptionResult("--verbose") is not null;
        var loggerFactory = LoggerFactory.Create(builder =>
        {
            builder
                .AddFilter("Microsoft", LogLevel.Warning)
                .AddFilter("System", LogLevel.Warning)
                .AddFilter("LoggingConsoleApp.Program", LogLevel.Debug);

            // Without --verbose, the tool's own category is limited to warnings and above.
            if (!isVerbose)
                builder.AddFilter("SELRANO-CLI", LogLevel.Warning);

            builder.AddConsole();
        });
        context.BindingContext.AddService(typeof(ILogger), s => loggerFactory.CreateLogger("SELRANO-CLI"));
        try
        {
            await next(context);
        }
        finally
        {
            // Disposing after next, also when it throws, flushes the console logger before the process exits.
            loggerFactory.Dispose();
        }
    }

    internal static async Task AddBanner(InvocationContext context, Func<InvocationContext, Task> next)
    {
        // A bare call to the root command only shows the banner and never runs the rest of the
        // pipeline.
        if (context.ParseResult.CommandResult.Command.Name == context.ParseResult.RootCommandResult.Command.Name)
        {
            Console.ForegroundColor = ConsoleColor.Yellow;
            context.Console.Out.Write(@"
    ___                   __     ____      __                  _ __           __  __      __       ________    ____
   /   |  _____________  / /_   /  _/___  / /____  ____ ______(_) /___  __   / / / /_  __/ /_     / ____/ /   /  _/
  / /| | / ___/ ___/ _ \/ __/   / // __ \/ __/ _ \/ __ `/ ___/ / __/ / / /  / /_/ / / / / __ \   / /   / /    / /  
 / ___ |(__  |__  )  __/ /_   _/ // / / / /_/  __/ /_/ / /  / / /_/ /_/ /  / __  / /_/ / /_/ /  / /___/ /____/ /   
/_/  |_/____/____/\___/\__/  /___/_/ /_/\__/\___/\__, /_/  /_/\__/\__, /  /_/ /_/\__,_/_.___/   \____/_____/___/   
                                                /____/           /____/                                            ");
            Console.ResetColor();
            context.Console.Out.Write("\n\n");
            context.Console.Out.Write("Welcome to the Asset Integrity Hub CLI!\n");
            context.Console.Out.Write("Use this tool to import/export master data and configure product\n\n");
            context.Console.Out.Write("use --help to see help");

        }
        else
            await next(context);
    }
}
