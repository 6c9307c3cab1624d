using System;
using System.IO;
using Xunit;

// The program reads the working directory, environment variables and the console: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SELRANO.Jobs.Tests
{
    /// <summary>
    /// Runs the program as Program.Main builds it (command tree and middleware) in a working directory,
    /// capturing what it writes.
    /// </summary>
    public static class ProgramRunner
    {
        public static (int ExitCode, string Out, string Error) Run(string workingDirectory, params string[] args)
        {
            var (directory, output, error) = (Environment.CurrentDirectory, Console.Out, Console.Error);
            var (capturedOut, capturedError) = (new StringWriter(), new StringWriter());
            try
            {
                Environment.CurrentDirectory = workingDirectory;
                Console.SetOut(capturedOut);
                Console.SetError(capturedError);
                var exitCode = SELRANO.CLI.ConsoleApp.Program.Main(args);
                return (exitCode, capturedOut.ToString(), capturedError.ToString());
            }
            finally
            {
                Environment.CurrentDirectory = directory;
                Console.SetOut(output);
                Console.SetError(error);
            }
        }

        /// <summary>Runs the program with one environment variable set; fails with its error output unless it ends well.</summary>
        public static string RunOk(string dir, (string Name, string Value) variable, params string[] args)
        {
            if (variable.Name != null)
                Environment.SetEnvironmentVariable(variable.Name, variable.Value);
            try
            {
                var (exitCode, output, error) = ProgramRunner.Run(dir, args);
                Assert.True(exitCode == 0, error);
                return output;
            }
            finally
            {
                if (variable.Name != null)
                    Environment.SetEnvironmentVariable(variable.Name, null);
            }
        }

        /// <summary>A new empty working directory.</summary>
        public static string NewDirectory()
        {
            var path = Path.Combine(Path.GetTempPath(), "selrano-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>A config.json in the directory that points the program at the stand-in server.</summary>
        public static void WriteConfig(string workingDirectory, string url)
        {
            url = url.TrimEnd('/');
            File.WriteAllText(Path.Combine(workingDirectory, "config.json"), $@"{{
  ""Authority"": ""{url}"", ""ClientId"": ""cli"", ""ClientSecret"": ""secret"",
  ""AssetsUrl"": ""{url}/assets"", ""DesignationsUrl"": ""{url}/designations"", ""ProcessUrl"": ""{url}/process"",
  ""FilesUrl"": ""{url}/files"", ""DataProcessingUrl"": ""{url}/dataprocessing"", ""SignalsUrl"": ""{url}/signals""
}}");
        }
    }
}
