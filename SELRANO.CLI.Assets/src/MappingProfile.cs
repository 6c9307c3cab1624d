/*
 * Converts between the CLI's asset models, which keep address parts as flat properties, and the
 * v1_4 client models, which nest them in a Location. Each Organization or Plant map builds a
 * Location going forward, and ReverseMap flattens it back. Owner-type references are ignored going
 * forward; going back, they are filled from each referenced object's Name. A final converter turns
 * string arrays into one comma-separated string.
 */
using System;
using System.Linq;
using AutoMapper;
using SELRANO.Assets.Clients.v1_4;

namespace SELRANO.CLI.Assets;

/// <summary>
/// AutoMapper finds these maps when the profile is added to a mapper configuration. Nothing here
/// runs per call until a mapping is requested.
/// </summary>
public class MappingProfile : Profile
{
    /// <summary>
    /// All maps are registered here. Each ReverseMap chain adds its own member rules for the
    /// client-to-CLI direction.
    /// </summary>
    public MappingProfile()
    {
        // A null Latitude or Longitude becomes 0.0 on the way out, so a round trip returns 0.0,
        // not null. Type is copied element by element from OrganizationType, and the reverse map
        // copies it back.
        CreateMap<SELRANO.CLI.Assets.Models.Organization, SELRANO.Assets.Clients.v1_4.Organization>()
            .ForMember(o => o.Address, opt => opt.MapFrom(src => new SELRANO.Assets.Clients.v1_4.Location {
                Street1 = src.Street1,
                Street2 = src.Street2,
                City = src.City,
                PostalCode = src.PostalCode,
                Country = src.Country,
                Region = src.Region,
                Latitude = src.Latitude ?? 0.0, 
                Longitude = src.Longitude ?? 0.0
            }))
            .ForMember(o => o.Type, opt => opt.MapFrom(src => src.OrganizationType.Select(x => x)))
            .ForMember(o => o.ObjectOwner, opt => opt.Ignore())
            .ReverseMap()
                .ForMember(o => o.OrganizationType, opt => opt.MapFrom(src => src.Type))
                .ForMember(o => o.Street1, opt => opt.MapFrom(src => src.Address.Street1))
                .ForMember(o => o.Street2, opt => opt.MapFrom(src => src.Address.Street2))
                .ForMember(o => o.City, opt => opt.MapFrom(src => src.Address.City))
                .ForMember(o => o.PostalCode, opt => opt.MapFrom(src => src.Address.PostalCode))
                .ForMember(o => o.Country, opt => opt.MapFrom(src => src.Address.Country))
                .ForMember(o => o.Region, opt => opt.MapFrom(src => src.Address.Region))
                .ForMember(o => o.Latitude, opt => opt.MapFrom(src => src.Address.Latitude))
                .ForMember(o => o.Longitude, opt => opt.MapFrom(src => src.Address.Longitude))
                .ForMember(o => o.ObjectOwner, opt => opt.MapFrom(src => src.ObjectOwner.Name)
);   
        // Operator, Owner and ObjectOwner are skipped going forward. Going back, each one becomes
        // the referenced object's Name. The address rules match the Organization map, including
        // the 0.0 default for coordinates.
        CreateMap<SELRANO.CLI.Assets.Models.Plant, SELRANO.Assets.Clients.v1_4.Plant>()            
            .ForMember(o => o.Operator, opt => opt.Ignore())
            .ForMember(o => o.Owner, opt => opt.Ignore())
            .ForMember(o => o.ObjectOwner, opt => opt.Ignore())
            .ForMember(o => o.Address, opt => opt.MapFrom(src => new SELRANO.Assets.Clients.v1_4.Location {
                Street1 = src.Street1,
                Street2 = src.Street2,
                City = src.City,
                PostalCode = src.PostalCode,
                Country = src.Country,
                Region = src.Region,
                Latitude = src.Latitude ?? 0.0, 
                Longitude = src.Longitude ?? 0.0
            }))
            .ForMember(o => o.ProjectCode, opt => opt.MapFrom(src => src.ProjectCode))            
            .ReverseMap()
                .ForMember(o => o.Street1, opt => opt.MapFrom(src => src.Address.Street1))
                .ForMember(o => o.Street2, opt => opt.MapFrom(src => src.Address.Street2))
                .ForMember(o => o.City, opt => opt.MapFrom(src => src.Address.City))
                .ForMember(o => o.PostalCode, opt => opt.MapFrom(src => src.Address.PostalCode))
                .ForMember(o => o.Country, opt => opt.MapFrom(src => src.Address.Country))
                .ForMember(o => o.Region, opt => opt.MapFrom(src => src.Address.Region))
                .ForMember(o => o.Latitude, opt => opt.MapFrom(src => src.Address.Latitude))
                .ForMember(o => o.Longitude, opt => opt.MapFrom(src => src.Address.Longitude))
                .ForMember(o => o.ObjectOwner, opt => opt.MapFrom(src => src.ObjectOwner.Name))
                .ForMember(o => o.Operator, opt => opt.MapFrom(src => src.Operator.Name))
                .ForMember(o => o.Owner, opt => opt.MapFrom(src => src.Owner.Name));             
        // String.Join gives "a,b" for ["a","b"] and an empty string for an empty array.
        CreateMap<string[], string>().ConvertUsing(x => String.Join(",", x));
    }
}
