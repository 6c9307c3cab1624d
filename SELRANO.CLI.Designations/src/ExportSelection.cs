using System.ComponentModel.DataAnnotations;

namespace SELRANO.CLI.Designations
{
    /// <summary>
    /// Picks which design, and which version of it, to export.
    /// </summary>
    public class ExportSelection
    {
        /// <summary>
        /// The name of the design to export
        /// </summary>
        public string DesignName { get; set; }

        /// <summary>
        /// The version of the design to export.
        /// </summary>
        public int DesignVersion { get; set; }
    }
}
