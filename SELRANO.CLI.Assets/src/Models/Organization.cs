using System.Collections.Generic;
using System.Linq;
using System;
using SELRANO.Assets.Clients.v1_4;

namespace SELRANO.CLI.Assets.Models
{
    /// <summary>
    /// Represent an organization in CLI
    /// </summary>
    public class Organization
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
        /// Gets ot sets the types
        /// </summary>
        public string[]? OrganizationType { get; set; }

        /// <summary>
        /// Gets or sets the main phone
        /// </summary>
        public string? MainPhone { get; set; }

        /// <summary>
        /// Gets or sets the secondary phone
        /// </summary>
        public string? OtherPhone { get; set; }

        /// <summary>
        /// Gets or sets the web site
        /// </summary>
        public string? Website { get; set; }

        /// <summary>
        /// Gets or sets the primary contact
        /// </summary>
        public string? PrimaryContact { get; set; }

        /// <summary>
        /// Gets or sets the email
        /// </summary>
        public string? Email { get; set; }

        /// <summary>
        /// Gets or sets the country
        /// </summary>
        public string? Country { get; set; }

        /// <summary>
        /// Gets or sets the region
        /// </summary>
        public string? Region { get; set; }

        /// <summary>
        /// Gets or sets the city
        /// </summary>
        public string? City { get; set; }

        /// <summary>
        /// Gets or sets the postal code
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
        /// Gets or sets the geographic latitude
        /// </summary>
        public double? Latitude { get; set; }

        /// <summary>
        /// Gets or sets the geographic longitude
        /// </summary>
        public double? Longitude { get; set; }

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
        public Organization()
        {
            // The map is replaced by ToModel. It stays empty only for models built directly.
            Property = new Dictionary<string, object?>();
        }

        /// <summary>
        /// Builds the flat CLI model from a service organization. Address, ObjectOwner, Type and
        /// Properties are dereferenced without null checks, so each must be present or a
        /// NullReferenceException or ArgumentNullException follows.
        /// </summary>
        public static Organization ToModel(SELRANO.Assets.Clients.v1_4.Organization organization)
        {
            // The id becomes its string form, and each organization type becomes its enum name,
            // keeping the service's order. Website uses OriginalString, so the URL text is kept
            // exactly as it was given rather than normalized. Custom properties are keyed
            // "Property:<name>", and duplicate names make ToDictionary throw ArgumentException.
            return new Organization
            {
                Id = organization.Id.ToString(),
                Name = organization.Name,
                OrganizationType =
                    organization.Type.Select(x => x.ToString()).ToArray(),
                MainPhone = organization.MainPhone,
                OtherPhone = organization.OtherPhone,
                Website = organization.WebSite?.OriginalString,
                PrimaryContact = organization.PrimaryContact,
                Email = organization.Email,
                Country = organization.Address.Country,
                Region = organization.Address.Region,
                City = organization.Address.City,
                PostalCode = organization.Address.PostalCode,
                Street1 = organization.Address.Street1,
                Street2 = organization.Address.Street2,
                Latitude = organization.Address.Latitude,
                Longitude = organization.Address.Longitude,
                ObjectOwner = organization.ObjectOwner.Name,
                Property = 
                    organization.Properties.ToDictionary(x => "Property:" + x.Name, x => x.Value)
            };
        }
    }
}
