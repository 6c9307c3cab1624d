/*
 * Adapts the generated Signals API client to ISignalsClient. It maps between Channel and the
 * contract channel with AutoMapper and logs each call before it is sent.
 */
using Microsoft.Extensions.Logging;
using AutoMapper;
using Contracts = SELRANO.Signals.Clients.v1_2;

namespace SELRANO.CLI.Signals;

public class SignalsClient : ISignalsClient
{
    private readonly Contracts.ISignalsClient _client;
    private readonly ILogger _log;
    private readonly IMapper _mapper;

    public SignalsClient(
        Contracts.ISignalsClient client,
        ILogger log,
        IMapper mapper)
    {
        _client = client;
        _log = log;
        _mapper = mapper;
    }
    
    async Task<IEnumerable<Channel>> ISignalsClient.GetChannels(IEnumerable<Guid> mainSystemIds)
    {
        // A null id sequence, as passed by export, is logged as "All"; otherwise the ids are
        // joined one per line.
        var mainSystemIdsToString = mainSystemIds is not null ? string.Join('\n', mainSystemIds) : "All";
        _log.LogInformation("Getting channels for main systems: " + mainSystemIdsToString);
        
        var result = await _client.ChannelsGetAsync(null, null, null, null, null, default);
        // Mapping is deferred: each contract item is converted to a Channel only when the returned
        // sequence is enumerated.
        return result.Select(x => _mapper.Map<Channel>(x));
    }

    public async Task CreateChannel(Channel channel)
    {
        _log.LogInformation("Creating new channel " + channel.Id);
        
        var request = _mapper.Map<Contracts.Channel>(channel);
        await _client.ChannelsPostAsync(request);
    }

    public async Task UpdateChannel(Channel channel)
    {
        _log.LogInformation("Updating channel " + channel.Id);
        
        var request = _mapper.Map<Contracts.Channel>(channel);
        await _client.ChannelsPutAsync(request);
    }
}
