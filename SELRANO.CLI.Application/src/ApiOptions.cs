/*
 * Holds the service URLs and client credentials the command-line tool uses, and lets one set of
 * values fill gaps left in another.
 */
namespace SELRANO.CLI.Application
{
    public class ApiOptions
    {
        public string DesignationsUrl { get; set; }
        public string AssetsUrl { get; set; }
        public string DataProcessingUrl { get; set; }
        public string FilesUrl { get; set; }
        public string SignalsUrl { get; set; }
        public string ProcessUrl { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string Authority { get; set; }


        /// <summary>
        /// Copies a value from the argument only where this instance's property is still null, so
        /// values already set win. An empty string counts as set and is never replaced.
        /// </summary>
        public void Merge(ApiOptions options)
        {
            DesignationsUrl  ??= options.DesignationsUrl;
            AssetsUrl  ??= options.AssetsUrl;
            DataProcessingUrl  ??= options.DataProcessingUrl;
            FilesUrl ??= options.FilesUrl;
            ClientId ??= options.ClientId;
            ClientSecret ??= options.ClientSecret;
            Authority ??= options.Authority;
            SignalsUrl ??= options.SignalsUrl;
            ProcessUrl ??= options.ProcessUrl;
        }
    }
}
