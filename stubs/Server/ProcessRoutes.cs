namespace Server
{
    public static partial class Program
    {
        // Process API (ProcessUrl = root + /process): workflow instances (seeded), by ids.
        static partial void MapProcess(RouteGroupBuilder process, Store store)
        {
            process.MapGet("/WorkflowInstances", (Guid[] ids, int? skip, int? take) => Results.Ok(store.List("process/workflowInstances")
                .Where(x => ids.Length == 0 || ids.Contains(Store.IdOf(x) ?? Guid.Empty)).Page(skip, take)));
        }
    }
}
