using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace SELRANO.CLI.Designations
{
    public class Structure
    {
        /// <summary>
        /// The name of the structure
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// The name of the aspect for this structure
        /// </summary>
        [Required]
        public string Aspect { get; set; }

        /// <summary>
        /// The name of the group for this structure, or null
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// The schemas for this structure
        /// </summary>
        public Dictionary<string, string> Schema { get; set; }

        /// <summary>
        /// Starts with an empty schema dictionary so entries can be added without a null check.
        /// </summary>
        public Structure()
        {
            Schema = new Dictionary<string, string>();
        }

        public static Structure ToModel(SELRANO.Designations.Clients.v1_1.Structure structure)
        {
            var model = new Structure
            {
                Name = structure.Name,
                Aspect = structure.Aspect.Name,
                Group = structure.Group?.Name,
                Schema = structure.Schemas.ToDictionary(x => "Schema:" + x.Name, _ => "Yes"),
            };
            return model;
        }
    }
}
