using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace SELRANO.CLI.Designations
{
    public class StructureNode
    {
        /// <summary>
        /// The node's id
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// The name of the structure
        /// </summary>
        [Required]
        public string Structure { get; set; }

        /// <summary>
        /// The name of the node
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// The list of parents of this node
        /// </summary>
        public string Tree { get; set; }
    }
    /// <summary>
    /// A node path held as a list of names, written as one comma-separated string.
    /// </summary>
    public class StructureNodeReference : List<string>
    {
        public StructureNodeReference(IEnumerable<string> s) : base(s)
        {

        }
        public override string ToString()
        {
            return string.Join(',', this);
        }
        public static StructureNodeReference FromString(string str)
        {
            // Empty entries are dropped, so "a,,b" reads as ["a", "b"] and writes back as "a,b";
            // names containing a comma cannot round-trip.
            return new StructureNodeReference(str.Split(',',StringSplitOptions.RemoveEmptyEntries));
        }
    }

}
