namespace Server
{
    public static partial class Program
    {
        // DataProcessing API (DataProcessingUrl = root + /dataprocessing): job output types by name (seeded), job output create.
        static partial void MapDataProcessing(RouteGroupBuilder dataProcessing, Store store)
        {
            dataProcessing.MapGet("/Joboutputtype", (string name) => Results.Ok(store.List("dataprocessing/jobOutputTypes")
                .Where(x => name == null || x["name"]?.ToString().Contains(name, StringComparison.OrdinalIgnoreCase) == true)));

            // The client sends an empty id (a non-nullable Guid) for a new job output: the store assigns one.
            dataProcessing.MapPost("/Joboutput", async (HttpRequest request) =>
            {
                var body = await ReadJsonAsync(request);
                if (Store.IdOf(body) == Guid.Empty)
                    body.Remove("id");
                return Results.Ok(store.Create("dataprocessing/jobOutputs", body));
            });
        }
    }
}
