/*
 * Channel operations against the remote Signals service that SignalsService depends on.
 */
namespace SELRANO.CLI.Signals;

public interface ISignalsClient
{
    Task<IEnumerable<Channel>> GetChannels(IEnumerable<Guid> mainSystemIds);
    Task CreateChannel(Channel channel);
    Task UpdateChannel(Channel channel);
}
