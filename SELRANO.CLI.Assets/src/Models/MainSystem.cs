using System.Collections.Generic;
using System.Linq;
using System;
using SELRANO.Assets.Clients.v1_4;
using System.ComponentModel.DataAnnotations;
using SELRANO.Designations.Clients.v1_1;

namespace SELRANO.CLI.Assets.Models
{
    /// <summary>
    /// Represent a main system in CLI
    /// </summary>
    public class MainSystem
    {
        /// <summary>
        /// Gets or sets the name of the plant this main system belongs to
        /// </summary>
        public string? Plant { get; set; }
        
       /// <summary>
        /// Gets or sets the name
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the name of the design
        /// </summary>
        public string? Design { get; set; }

        /// <summary>
        /// Gets or sets the name of the design version
        /// </summary>
        public string? DesignVersion { get; set; }

        /// <summary>
        /// Gets or sets the instance number
        /// </summary>
        public int? Instance { get; set; }

        /// <summary>
        /// Gets or sets the parameters
        /// </summary>
        public Dictionary<string, string?> Parameter { get; set; }

        /// <summary>
        /// Gets or sets the serial number
        /// </summary>
        public string? SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the type
        /// </summary>
        public string? Type { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer
        /// </summary>
        public string? Manufacturer { get; set; }

        /// <summary>
        /// Gets or sets the series
        /// </summary>
        public string? Series { get; set; }

        /// <summary>
        /// Gets or sets the operator
        /// </summary>
        public string? Operator { get; set; }

        /// <summary>
        /// Gets or sets the owner
        /// </summary>
        public string? Owner { get; set; }

        /// <summary>
        /// Gets or sets the operational start date
        /// </summary>
        public DateTime? OperationalSince { get; set; }

        /// <summary>
        /// Gets or sets the street address line 1
        /// </summary>
        public string? Street1 { get; set; }

        /// <summary>
        /// Gets or sets the street address line 2
        /// </summary>
        public string? Street2 { get; set; }

        /// <summary>
        /// Gets or sets the address city
        /// </summary>
        public string? City { get; set; }

        /// <summary>
        /// Gets or sets the address postal code
        /// </summary>
        public string? PostalCode { get; set; }

        /// <summary>
        /// Gets or sets the address country
        /// </summary>
        public string? Country { get; set; }

        /// <summary>
        /// Gets or sets the address region
        /// </summary>
        public string? Region { get; set; }

        /// <summary>
        /// Gets or sets the date of manufacture
        /// </summary>
        public DateTime? DateOfManufacture { get; set; }

        /// <summary>
        /// Gets or sets the warranty start date
        /// </summary>
        public DateTime? StartOfWarranty { get; set; }

        /// <summary>
        /// Gets or sets the warranty end date
        /// </summary>
        public DateTime? EndOfWarranty { get; set; }

        /// <summary>
        /// Gets or sets the geographic latitude
        /// </summary>
        [Range(-90, 90)]
        public double? Latitude { get; set; }

        /// <summary>
        /// Gets or sets the geographic longitude
        /// </summary>
        [Range(-180, 180)]
        public double? Longitude { get; set; }

        /// <summary>
        /// Gets or sets the custom properties
        /// </summary>
        public Dictionary<string, object?> Property { get; set; }
        
        /// <summary>
        /// Both maps start empty, so a model built without ToModel can still be filled and read
        /// without null checks.
        /// </summary>
        public MainSystem()
        {
            // Holds only enabled design parameters, keyed "Parameter:<name>".
            Parameter = new Dictionary<string, string?>();
            // Custom properties, keyed "Property:<name>".
            Property = new Dictionary<string, object?>();
        }

        /// <summary>
        /// Builds the flat CLI model from a service main system, using the design to turn parameter
        /// ids into names. When mainSystem.Design is set, the design argument must be non-null and
        /// must contain every parameter id used. Otherwise the lookup throws NullReferenceException
        /// or InvalidOperationException. Address must also be non-null, because it is read without
        /// a null check.
        /// </summary>
        public static MainSystem ToModel(SELRANO.Assets.Clients.v1_4.MainSystem mainSystem, SELRANO.Designations.Clients.v1_1.Design design)
        {
            // DesignVersion is "latest" when the design tracks the newest version, otherwise the
            // version number as text. It is null when there is no design. Only enabled parameters
            // appear, each with the value "Yes". A disabled parameter is left out instead of being
            // written as "No". For example, enabled parameter id 7, named "Cooling" in the design,
            // becomes "Parameter:Cooling" = "Yes". Two enabled parameters that resolve to the same
            // name make ToDictionary throw ArgumentException.
            var model = new MainSystem
            {
                Plant = mainSystem.Plant?.Name,
                Name = mainSystem.Name,
                Design = mainSystem.Design?.Name,
                DesignVersion =
                    mainSystem.Design?.AlwaysLatestVersion == true
                        ? "latest"
                        : mainSystem.Design?.Version?.ToString(),
                Instance = mainSystem.Instance,
                Parameter = mainSystem.Design is null ? new Dictionary<string, string?>() : 
                    mainSystem.Design?.Parameters
                    .Where(x => x.IsEnabled)
                    .ToDictionary(parameter =>
                            "Parameter:" + design.Parameters.First(x => x.Id == parameter.Id).Name,
                        _ => "Yes"),
                SerialNumber = mainSystem.SerialNumber,
                Type = mainSystem.Type,
                Manufacturer = mainSystem.Manufacturer?.Name,
                Series = mainSystem.Series,
                Operator = mainSystem.Operator?.Name,
                Owner = mainSystem.Owner?.Name,
                OperationalSince = mainSystem.OperationalSince,
                Street1 = mainSystem.Address.Street1,
                Street2 = mainSystem.Address.Street2,
                City = mainSystem.Address.City,
                PostalCode = mainSystem.Address.PostalCode,
                Country = mainSystem.Address.Country,
                Region = mainSystem.Address.Region,
                DateOfManufacture = mainSystem.DateOfManufacture,
                StartOfWarranty = mainSystem.StartOfWarranty,
                EndOfWarranty = mainSystem.EndOfWarranty,
                Latitude = mainSystem.Address.Latitude,
                Longitude = mainSystem.Address.Longitude,
                Property = mainSystem.Properties.ToDictionary(x => "Property:" + x.Name, x => x.Value)
            };
            // Latitude and Longitude are copied as they are. The Range attributes take effect only
            // when something validates the model.
            return model;
        }
    }
}
