/*
 * Registers the shared connection options on a command: four service URLs plus the authority,
 * client id and client secret. Each option takes one string argument, and the last three also
 * accept short aliases.
 */
using System.CommandLine;

namespace SELRANO.CLI.Application;
public static class CommandExtensions
{
    /// <summary>
    /// Adds seven options: assets, signals, files and designations URLs, then authority (-a),
    /// client id (-c) and client secret (-s). The example text in each description is only help
    /// output and sets no value.
    /// </summary>
    public static void AddBaseAPIOptions(this Command cmd)
    {
        cmd.AddOption(new Option(new string[] { "--assets-url" }, "Set URL of API, example: https://assets.dev.example") { Argument = new Argument<string>("assets-url") });
        cmd.AddOption(new Option(new string[] { "--signals-url" }, "Set URL of API, example: https://signals.dev.example") { Argument = new Argument<string>("signals-url") });
        cmd.AddOption(new Option(new string[] { "--files-url" }, "Set URL of API, example: https://files.dev.example") { Argument = new Argument<string>("files-url") });
        cmd.AddOption(new Option(new string[] { "--designations-url" }, "Set URL of API, example: https://designations.dev.example") { Argument = new Argument<string>("designations-url") });
        cmd.AddOption(new Option(new string[] { "-a", "--authority" }, "Authority of credentials, example: https://identity.dev.example") { Argument = new Argument<string>("authority") });
        cmd.AddOption(new Option(new string[] { "-c", "--client-id" }, "ClientId for the application, example: <client-id>") { Argument = new Argument<string>("client-id") });
        cmd.AddOption(new Option(new string[] { "-s", "--client-secret" }, "Secret for the application, example: <client-secret>") { Argument = new Argument<string>("client-secret") });
    }
}
