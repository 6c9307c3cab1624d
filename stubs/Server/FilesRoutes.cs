using System.Text.Json.Nodes;

namespace Server
{
    public static partial class Program
    {
        // Files API (FilesUrl = root + /files): data types by name (seeded), upload, file definition, file data.
        static partial void MapFiles(RouteGroupBuilder files, Store store)
        {
            files.MapGet("/Datatypes", (string name, int? skip, int? take) => Results.Ok(store.List("files/dataTypes")
                .Where(x => name == null || x["name"]?.ToString().Contains(name, StringComparison.OrdinalIgnoreCase) == true).Page(skip, take)));

            // multipart/form-data with the parts id, dataTypeId, objectOwnerId and file.
            files.MapPost("/Files", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                var file = form.Files["file"];
                var definition = new JsonObject
                {
                    ["name"] = file?.FileName,
                    ["dataTypeId"] = (string)form["dataTypeId"],
                    ["objectOwner"] = new JsonObject { ["id"] = (string)form["objectOwnerId"] }
                };
                if (!string.IsNullOrEmpty(form["id"]))
                    definition["id"] = (string)form["id"];
                definition = store.Create("files/files", definition);

                using var bytes = new MemoryStream();
                if (file != null)
                    await file.CopyToAsync(bytes);
                store.Data[Store.IdOf(definition).Value] = bytes.ToArray();
                return Results.Ok(definition);
            });

            files.MapGet("/Files/{id:guid}", (Guid id) => store.Get("files/files", id) is { } definition ? Results.Ok(definition) : NotFound("files/files", id));

            files.MapGet("/Files/{id:guid}/Data", (Guid id) => store.Data.TryGetValue(id, out var bytes)
                ? Results.File(bytes, "application/octet-stream", store.Get("files/files", id)?["name"]?.ToString())
                : NotFound("files/files", id));
        }
    }
}
