using System.ComponentModel.DataAnnotations;

namespace SELRANO.CLI.Designations
{
    /// <summary>
    /// Links one structure to one design by name, optionally marking it as the primary.
    /// </summary>
    public class DesignStructure
    {
        /// <summary>
        /// The name of the design
        /// </summary>
        [Required]
        public string Design { get; set; }

        /// <summary>
        /// The name of the structure
        /// </summary>
        [Required]
        public string Structure { get; set; }

        /// <summary>
        /// Whether the structure is the primary for this design
        /// </summary>
        public string Primary { get; set; }

        public static DesignStructure ToModel(string designName, string structureName, bool isPrimary)
        {
            return new DesignStructure
            {
                Design = designName,
                Structure = structureName,
                Primary = isPrimary ? "Yes" : null
            };
        }
    }
}
