using System.Text.Json.Nodes;

namespace Server
{
    public static partial class Program
    {
        // Designations API (DesignationsUrl = root + /designations): designs and their objects, structures
        // and their node trees (stored flat, served as trees), schemas with their node trees, aspects,
        // structure groups and property definitions (seeded). One version per record: created records get
        // version 1 and status active, and an update replaces that version.
        static partial void MapDesignations(RouteGroupBuilder designations, Store store)
        {
            const string designs = "designations/designs", objects = "designations/designObjects", structures = "designations/structures",
                nodes = "designations/structureNodes", schemas = "designations/schemas";

            designations.MapGet("/Aspects", (int? skip, int? take) => Results.Ok(store.List("designations/aspects", skip, take)));
            designations.MapGet("/StructureGroups", (int? skip, int? take) => Results.Ok(store.List("designations/structureGroups", skip, take)));
            designations.MapGet("/PropertyDefinitions", (int? skip, int? take) => Results.Ok(store.List("designations/propertyDefinitions", skip, take)));
            designations.MapGet("/Schemas", (int? skip, int? take) => Results.Ok(store.List(schemas, skip, take)));
            designations.MapGet("/Schemas/{id:guid}/Nodes", (Guid id) => store.Get(schemas, id) is { } schema ? Results.Ok(schema["nodes"] ?? new JsonArray()) : NotFound(schemas, id));

            designations.MapGet("/Designs", (int? skip, int? take) => Results.Ok(store.List(designs, skip, take)));
            designations.MapPost("/Designs", async (HttpRequest request) => Results.Ok(store.Create(designs, Created(await ReadJsonAsync(request), "parameters", "properties", "referencedStructures"))));
            designations.MapPut("/Designs", async (HttpRequest request) =>
            {
                var body = Arrays(await ReadJsonAsync(request), "parameters", "properties", "referencedStructures");
                return store.Update(designs, body) is { } design ? Results.Ok(design) : NotFound(designs, body["id"]);
            });

            // Objects of one design version (of all its versions when none is asked for).
            designations.MapGet("/Designs/{designId:guid}/Objects", (Guid designId, int? version, int? skip, int? take) => Results.Ok(store.List(objects)
                .Where(x => GuidOf(x["designId"]) == designId)
                .Where(x => version == null || (int?)x["version"] == version).Page(skip, take)));
            designations.MapPost("/Designs/{designId:guid}/Objects", async (Guid designId, HttpRequest request) =>
            {
                if (store.Get(designs, designId) is not { } design)
                    return NotFound(designs, designId);
                var body = Arrays(await ReadJsonAsync(request), "parameters", "objectOccurences");
                (body["designId"], body["version"]) = (designId.ToString(), design["version"]?.DeepClone());
                return Results.Ok(store.Create(objects, body));
            });
            designations.MapPut("/Designs/{designId:guid}/Objects", async (Guid designId, HttpRequest request) =>
            {
                var body = Arrays(await ReadJsonAsync(request), "parameters", "objectOccurences");
                if (Store.IdOf(body) is not { } id || store.Get(objects, id) is not { } stored || GuidOf(stored["designId"]) != designId)
                    return NotFound(objects, body["id"]);
                (body["designId"], body["version"]) = (designId.ToString(), stored["version"]?.DeepClone());
                return Results.Ok(store.Update(objects, body));
            });

            // Structures are stored and come back with the names of their aspect, group and schemas.
            JsonObject Named(JsonObject structure)
            {
                foreach (var (reference, collection) in new[] { (structure["aspect"], "designations/aspects"), (structure["group"], "designations/structureGroups") }
                    .Concat(structure["schemas"]?.AsArray().Select(x => (x, schemas)) ?? Enumerable.Empty<(JsonNode, string)>()))
                    if (reference is JsonObject r && Store.IdOf(r) is { } id && store.Get(collection, id) is { } named)
                        r["name"] = named["name"]?.DeepClone();
                return structure;
            }
            designations.MapGet("/Structures", (int? skip, int? take) => Results.Ok(store.List(structures, skip, take).Select(Named)));
            designations.MapPost("/Structures", async (HttpRequest request) => Results.Ok(store.Create(structures, Named(Created(await ReadJsonAsync(request), "schemas")))));
            designations.MapPut("/Structures", async (HttpRequest request) =>
            {
                var body = Named(Arrays(await ReadJsonAsync(request), "schemas"));
                return store.Update(structures, body) is { } structure ? Results.Ok(structure) : NotFound(structures, body["id"]);
            });

            // The node tree of a structure: one array of roots, each with its children (any depth and version give the whole tree).
            JsonObject Tree(JsonObject node, List<JsonObject> all)
            {
                node["children"] = new JsonArray(all.Where(x => GuidOf(x["parentId"]) == Store.IdOf(node)).Select(x => (JsonNode)Tree(x, all)).ToArray());
                return node;
            }
            List<JsonObject> NodesOf(Guid structureId) => store.List(nodes).Where(x => GuidOf(x["structureId"]) == structureId).ToList();
            designations.MapGet("/Structures/{structureId:guid}/Nodes", (Guid structureId) =>
            {
                var all = NodesOf(structureId);
                return Results.Ok(all.Where(x => x["parentId"] == null).Select(x => Tree(x, all)).ToList());
            });

            // A node is stored without children, with its structure id and the code of its schema node.
            JsonObject StoredNode(JsonObject body, Guid structureId)
            {
                body = Arrays(body, "applicableProperties");
                body.Remove("children");
                body["structureId"] = structureId.ToString();
                if (body["schemaNode"] is JsonObject schemaNode)
                    schemaNode["code"] = store.List(schemas).SelectMany(x => Flatten(x["nodes"])).FirstOrDefault(x => Store.IdOf(x) == Store.IdOf(schemaNode))?["code"]?.DeepClone();
                return body;
            }
            designations.MapPost("/Structures/{structureId:guid}/Nodes", async (Guid structureId, HttpRequest request) => store.Get(structures, structureId) is null
                ? NotFound(structures, structureId)
                : Results.Ok(Tree(store.Create(nodes, StoredNode(await ReadJsonAsync(request), structureId)), NodesOf(structureId))));
            designations.MapPut("/Structures/{structureId:guid}/Nodes/{nodeId:guid}", async (Guid structureId, Guid nodeId, HttpRequest request) =>
            {
                var body = StoredNode(await ReadJsonAsync(request), structureId);
                body["id"] = nodeId.ToString();
                return NodesOf(structureId).Any(x => Store.IdOf(x) == nodeId) && store.Update(nodes, body) is { } node
                    ? Results.Ok(Tree(node, NodesOf(structureId))) : NotFound(nodes, nodeId);
            });

            // A new record: version 1, status active, and the given arrays (empty when absent).
            static JsonObject Created(JsonObject record, params string[] arrays)
            {
                record = Arrays(record, arrays);
                record["version"] = 1;
                record["status"] = "active";
                return record;
            }

            // Sets absent or null arrays to empty ones, as the program expects arrays, never null.
            static JsonObject Arrays(JsonObject record, params string[] arrays)
            {
                record ??= new JsonObject();
                foreach (var name in arrays)
                    record[name] ??= new JsonArray();
                return record;
            }

            static Guid? GuidOf(JsonNode value) => Guid.TryParse(value?.ToString(), out var id) ? id : null;

            static IEnumerable<JsonObject> Flatten(JsonNode nodes)
                => nodes?.AsArray().OfType<JsonObject>().SelectMany(x => new[] { x }.Concat(Flatten(x["children"]))) ?? Enumerable.Empty<JsonObject>();
        }
    }
}
