/*
 * Writes a starter config.json holding empty settings, unless one already exists.
 */
using Newtonsoft.Json;

namespace SELRANO.CLI.Application;
public static class ConfigurationHelper
{

    public static void GenerateConfigFile()
    {
        // The relative path resolves against the current working directory, and an existing file
        // is never overwritten.
        if (!File.Exists("./config.json"))
        {
            // ProcessUrl is left unset, so it is serialized as null, while the other keys appear
            // as empty strings.
            var file = JsonConvert.SerializeObject(new ApiOptions()
            {
                AssetsUrl = string.Empty,
                DataProcessingUrl = string.Empty,
                Authority = string.Empty,
                ClientId = string.Empty,
                ClientSecret = string.Empty,
                FilesUrl = string.Empty,
                DesignationsUrl = string.Empty,
                SignalsUrl = string.Empty
            });
            using (StreamWriter sw = File.CreateText("./config.json"))
            {
                sw.WriteLine(file);
            }
        }
    }
}
