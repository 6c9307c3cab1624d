using System.Collections.Generic;
using System.Linq;
using System;
using SELRANO.Assets.Clients.v1_4;

namespace SELRANO.CLI.Assets.Models
{
    /// <summary>
    /// Represent a plant/facility in CLI
    /// </summary>
    public class Plant
    {
        /// <summary>
        /// Gets or sets the id
        /// </summary>
        public string? Id { get; set; }
        
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// Gets or sets the operator
        /// </summary>
        public string? Operator { get; set; }
        
        /// <summary>
        /// Gets or sets the owner
        /// </summary>
        public string? Owner { get; set; }
        
        /// <summary>
        /// Gets or sets the geographic latitude
        /// </summary>
        public double? Latitude { get; set; }

        /// <summary>
        /// Gets or sets the geographic longitude
        /// </summary>
        public double? Longitude { get; set; }

        /// <summary>
        /// Gets or sets the address country
        /// </summary>
        public string? Country { get; set; }

        /// <summary>
        /// Gets or sets the address region
        /// </summary>
        public string? Region { get; set; }
        
        /// <summary>
        /// Gets or sets the project code
        /// </summary>
        public string? ProjectCode { get; set; }

        /// <summary>
        /// Gets or sets the project number
        /// </summary>
        public int? ProjectNumber { get; set; }

        /// <summary>
        /// Gets or sets the facility/plant type
        /// </summary>
        public PlantType Type { get; set; }
        
        /// <summary>
        /// Gets or sets the address city
        /// </summary>
        public string? City { get; set; }

        /// <summary>
        /// Gets or sets the address postal code
        /// </summary>
        public string? PostalCode { get; set; }

        /// <summary>
        /// Gets or sets the street address line 1
        /// </summary>
        public string? Street1 { get; set; }

        /// <summary>
        /// Gets or sets the street address line 2
        /// </summary>
        public string? Street2 { get; set; }

        /// <summary>
        /// Gets or sets the date since when the facility has been operational
        /// </summary>
        public DateTime? OperationalSince { get; set; }

        /// <summary>
        /// Gets or sets the object owner
        /// </summary>
        public string? ObjectOwner { get; set; }

        /// <summary>
        /// Gets or sets the custom properties
        /// </summary>
        public Dictionary<string, object?> Property { get; set; }
        
        /// <summary>
        /// Starts with an empty property map, so callers can read Property without a null check.
        /// </summary>
        public Plant()
        {
            // The map is replaced by ToModel. It stays empty only for models built directly.
            Property = new Dictionary<string, object?>();
        }

        /// <summary>
        /// Builds the flat CLI model from a service plant. Operator and Owner may be absent and
        /// then map to null. Address, ObjectOwner and Properties are dereferenced directly, so each
        /// must be present.
        /// </summary>
        public static Plant ToModel(SELRANO.Assets.Clients.v1_4.Plant plant)
        {
            // The address is flattened into separate fields so each can become its own column.
            // Type is converted to the CLI PlantType by name. Custom properties get the
            // "Property:" prefix, so a property "Area" becomes "Property:Area". Duplicate property
            // names make ToDictionary throw ArgumentException.
            return new Plant
            {
                Id = plant.Id.ToString(),
                Name = plant.Name,
                Operator = plant.Operator?.Name,
                Owner = plant.Owner?.Name,
                Latitude = plant.Address.Latitude,
                Longitude = plant.Address.Longitude,
                Country = plant.Address.Country,
                Region = plant.Address.Region,
                ProjectCode = plant.ProjectCode,
                ProjectNumber = plant.ProjectNumber,
                Type = Enum.Parse<PlantType>(plant.Type.ToString()),
                City = plant.Address.City,
                PostalCode = plant.Address.PostalCode,
                Street1 = plant.Address.Street1,
                Street2 = plant.Address.Street2,
                OperationalSince = plant.OperationalSince,
                ObjectOwner = plant.ObjectOwner.Name,
                Property = 
                    plant.Properties.ToDictionary(x => "Property:" + x.Name, x => x.Value)
            };
        }
    }
}
