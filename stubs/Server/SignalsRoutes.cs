namespace Server
{
    public static partial class Program
    {
        // Signals API (SignalsUrl = root + /signals): channels list, create and update.
        static partial void MapSignals(RouteGroupBuilder signals, Store store)
        {
            signals.MapCollection("/Channels", store, "signals/channels");
        }
    }
}
