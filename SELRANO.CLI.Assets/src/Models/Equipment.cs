using System.Collections.Generic;
using System.Linq;
using System;
using SELRANO.Assets.Clients.v1_4;
using System.ComponentModel.DataAnnotations;

namespace SELRANO.CLI.Assets.Models
{
    /// <summary>
    /// Represent a equipment in CLI
    /// </summary>
    public class Equipment
    {
        /// <summary>
        /// Gets or sets the name of the main system this equipment belongs to
        /// </summary>
        public string? MainSystem { get; set; }
        
        /// <summary>
        /// Gets or sets the primary designation of the main system this equipment belongs to
        /// </summary>
        public string? ObjectPrimaryDesignation { get; set; }
        
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the type
        /// </summary>
        public string? Type { get; set; }

        /// <summary>
        /// Gets or sets the item number
        /// </summary>
        public string? ItemNumber { get; set; }

        /// <summary>
        /// Gets or sets the global trade item number
        /// </summary>
        public string? GlobalTradeItemNumber { get; set; }

        /// <summary>
        /// Gets or sets the serial number
        /// </summary>
        public string? SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the series
        /// </summary>
        public string? Series { get; set; }

        /// <summary>
        /// Gets or sets the inventory number
        /// </summary>
        public string? InventoryNumber { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer
        /// </summary>
        public string? Manufacturer { get; set; }

        /// <summary>
        /// Gets or sets the operator
        /// </summary>
        public string? Operator { get; set; }

        /// <summary>
        /// Gets or sets the owner
        /// </summary>
        public string? Owner { get; set; }

        /// <summary>
        /// Gets or sets the date of the manufacture
        /// </summary>
        public DateTime? DateOfManufacture { get; set; }

        /// <summary>
        /// Gets or sets the date of installation
        /// </summary>
        public DateTime? DateOfInstallation { get; set; }

        /// <summary>
        /// Gets or sets the warranty start date
        /// </summary>
        public DateTime? StartOfWarranty { get; set; }

        /// <summary>
        /// Gets or sets the warranty end date
        /// </summary>
        public DateTime? EndOfWarranty { get; set; }

        /// <summary>
        /// Gets or sets the properties
        /// </summary>
        public Dictionary<string, object?> Property { get; set; }
        
        /// <summary>
        /// Starts with an empty property map, so a model built without ToModel still has a
        /// dictionary to add to and read from.
        /// </summary>
        public Equipment()
        {
            // Outputs can read Property without a null check, even when no custom properties
            // exist.
            Property = new Dictionary<string, object?>();
        }

        /// <summary>
        /// Builds the flat CLI model from a service equipment record. Linked parties (main system,
        /// manufacturer, operator, owner) are reduced to their names and become null when the link
        /// is absent. Properties must not be null, or ToDictionary throws ArgumentNullException.
        /// </summary>
        public static Equipment ToModel(SELRANO.Assets.Clients.v1_4.Equipment equipment)
        {
            // Each custom property gets the key prefix "Property:" so it cannot collide with fixed
            // column names. For example, a property named "Color" with value "Red" becomes
            // "Property:Color" = "Red". Two properties with the same name make ToDictionary throw
            // ArgumentException.
            return new Equipment
            {
                MainSystem = equipment.MainSystem?.Name,
                Name = equipment.Name,
                Manufacturer = equipment.Manufacturer?.Name,
                Operator = equipment.Operator?.Name,
                Owner = equipment.Owner?.Name,
                Type = equipment.Type,
                ItemNumber = equipment.ItemNumber,
                GlobalTradeItemNumber = equipment.GlobalTradeItemNumber,
                SerialNumber = equipment.SerialNumber,
                Series = equipment.Series,
                InventoryNumber = equipment.InventoryNumber,
                DateOfManufacture = equipment.DateOfManufacture,
                DateOfInstallation = equipment.DateOfInstallation,
                StartOfWarranty = equipment.StartOfWarranty,
                EndOfWarranty = equipment.EndOfWarranty,
                Property = 
                    equipment.Properties.ToDictionary(x => "Property:" + x.Name, x => x.Value)
            };
        }
    }
}
