using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Threading.Tasks;
using Channel = SELRANO.Signals.Clients.v1_0.Channel;
using ChannelCommon = SELRANO.Signals.Clients.v1_0.ChannelCommon;
using Signal = SELRANO.Signals.Clients.v1_0.Signal;

namespace SELRANO.Signals.Clients.v1_1
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ISignalsClient
    {
        /// <returns>Success</returns>
        /// <exception cref="SignalsClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ChannelsDeleteAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <returns>Success</returns>
        /// <exception cref="SignalsClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Channel> ChannelsGetAsync(System.Guid id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <returns>Success</returns>
        /// <exception cref="SignalsClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Channel>> ChannelsGetAsync(System.Collections.Generic.IEnumerable<System.Guid> objectOwnerIds = null, System.Collections.Generic.IEnumerable<System.Guid> mainSystemIds = null, System.Collections.Generic.IEnumerable<System.Guid> designObjectIds = null, int? skip = null, int? take = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <returns>Success</returns>
        /// <exception cref="SignalsClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ChannelsPostAsync(Channel body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <returns>Success</returns>
        /// <exception cref="SignalsClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ChannelsPutAsync(Channel body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <returns>Success</returns>
        /// <exception cref="SignalsClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Signal>> SignalsGetAsync(System.Collections.Generic.IEnumerable<string> channelNumbers, long timestampFrom, long? timestampTo = null, int? quality = null, double? measurementExact = null, double? measurementLow = null, double? measurementHigh = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <returns>Success</returns>
        /// <exception cref="SignalsClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Signal> SignalsPostAsync(Signal body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <returns>Success</returns>
        /// <exception cref="SignalsClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ChannelsBulkAsync(System.Guid designObjectId, ChannelCommon body, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        /// <returns>Success</returns>
        /// <exception cref="SignalsClientException">A server side error occurred.</exception>
        System.Threading.Tasks.Task SignalsBulkAsync(System.Collections.Generic.IEnumerable<Signal> body = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

    }
#pragma warning restore 1591
}
