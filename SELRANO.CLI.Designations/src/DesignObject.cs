using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SELRANO.CLI.Designations
{
    /// <summary>
    /// Command-line input for one object of a named design, with its structure, parameters and
    /// properties held as flat key/value pairs.
    /// </summary>
    public class DesignObject
    {
        /// <summary>
        /// The object's id
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// The name of the design
        /// </summary>
        [Required]
        public string Design { get; set; }

        /// <summary>
        /// The name of the object
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// The structure for this object
        /// </summary>
        public Dictionary<string, object> Structure { get; set; }

        /// <summary>
        /// Parameters for this object
        /// </summary>
        public Dictionary<string, string> Parameter { get; set; }

        /// <summary>
        /// Properties for this object
        /// </summary>
        public Dictionary<string, object> Property { get; set; }

        /// <summary>
        /// All three dictionaries start empty, never null, so entries can be added directly after
        /// construction.
        /// </summary>
        public DesignObject()
        {
            Structure = new Dictionary<string, object>();
            Parameter = new Dictionary<string, string>();
            Property = new Dictionary<string, object>();
        }
    }
}
