using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace SELRANO.CLI.Designations
{
    public class Design
    {
        /// <summary>
        /// The name of the design
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Restrict the values in a named parameter
        /// </summary>
        public Dictionary<string, string> Parameter { get; set; }

        /// <summary>
        /// Restrict the values in a named property
        /// </summary>
        public Dictionary<string, object> Property { get; set; }

        /// <summary>
        /// Starts with empty dictionaries so callers can add entries without null checks.
        /// </summary>
        public Design()
        {
            Parameter = new Dictionary<string, string>();
            Property = new Dictionary<string, object>();
        }

        /// <summary>
        /// Maps a service record into the flat key/value form used by the command line.
        /// </summary>
        public static Design ToModel(SELRANO.Designations.Clients.v1_1.Design design)
        {
            var model = new Design
            {
                Name = design.Name,
                Parameter = design.Parameters.ToDictionary(x => "Parameter:" + x.Name, _ => "Yes"),
                Property = design.Properties.ToDictionary(x => "Property:" + x.Name, x => x.Value),
            };
            return model;
        }
    }
}
