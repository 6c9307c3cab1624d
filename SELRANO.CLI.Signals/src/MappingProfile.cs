/*
 * Maps Channel to the API contract channel and back; ChannelNumber is always sent empty.
 */
using Contracts = SELRANO.Signals.Clients.v1_2;
using AutoMapper;

namespace SELRANO.CLI.Signals;

public class MappingProfile : Profile
{
    public MappingProfile()
    {
        CreateMap<Channel, Contracts.Channel>()
            .ForMember(o => o.ChannelNumber, opt => opt.MapFrom(src => string.Empty))
            .ReverseMap();
    }
}
