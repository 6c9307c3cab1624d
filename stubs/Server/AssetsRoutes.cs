using System.Text.Json.Nodes;

namespace Server
{
    public static partial class Program
    {
        // Assets API (AssetsUrl = root + /assets): organizations, plants, main systems and equipment
        // (list, create, update by the body's id), property definitions (seeded, list).
        static partial void MapAssets(RouteGroupBuilder assets, Store store)
        {
            foreach (var (route, collection) in new[] { ("/Organizations", "assets/organizations"), ("/Plants", "assets/plants"), ("/MainSystems", "assets/mainSystems"), ("/Equipment", "assets/equipment") })
            {
                assets.MapGet(route, (int? skip, int? take) => Results.Ok(store.List(collection, skip, take).Select(AssetAnswer)));
                assets.MapPost(route, async (HttpRequest request) => Results.Ok(AssetAnswer(store.Create(collection, await ReadJsonAsync(request)))));
                assets.MapPut(route, async (HttpRequest request) =>
                {
                    var body = await ReadJsonAsync(request);
                    return store.Update(collection, body) is { } record ? Results.Ok(AssetAnswer(record)) : NotFound(collection, body?["id"]);
                });
            }
            assets.MapGet("/PropertyDefinitions", (int? skip, int? take) => Results.Ok(store.List("assets/propertyDefinitions", skip, take)));

            // A record as the API answers it: its properties (empty when none were posted), and the name of a
            // main system's design, which the program sends by id and version only, with its parameters (empty
            // when none were posted).
            JsonObject AssetAnswer(JsonObject record)
            {
                record["properties"] ??= new JsonArray();
                if (record["design"] is JsonObject design && Store.IdOf(design) is { } designId)
                {
                    design["name"] = store.Get("designations/designs", designId)?["name"]?.DeepClone();
                    design["parameters"] ??= new JsonArray();
                }
                return record;
            }
        }
    }
}
