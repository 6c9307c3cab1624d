using System.Collections.Concurrent;
using System.Text.Json.Nodes;

namespace Server
{
    /// <summary>
    /// The in-memory store all routes share: named collections of JSON records, each with an "id"
    /// (Guid), plus the bytes of uploaded files by file id. Records go in and out as copies.
    /// Collection names are the API prefix and the camelCase plural, e.g. "files/dataTypes";
    /// the Identity API's are "teams" and "users".
    /// </summary>
    public class Store
    {
        private readonly Dictionary<string, List<JsonObject>> _collections = new(StringComparer.OrdinalIgnoreCase);

        public ConcurrentDictionary<Guid, byte[]> Data { get; } = new();

        /// <summary>
        /// Loads a seed file: a JSON object whose members are collection names holding arrays of records.
        /// </summary>
        public void Load(string path)
        {
            foreach (var (collection, records) in JsonNode.Parse(File.ReadAllText(path)).AsObject())
                foreach (var record in records.AsArray())
                    Create(collection, record.AsObject());
        }

        public List<JsonObject> List(string collection, int? skip = null, int? take = null)
        {
            lock (_collections)
                return Records(collection).Page(skip, take).Select(Copy).ToList();
        }

        public JsonObject Get(string collection, Guid id)
        {
            lock (_collections)
                return Records(collection).FirstOrDefault(r => IdOf(r) == id) is { } record ? Copy(record) : null;
        }

        /// <summary>
        /// Stores a copy of the record, with a new id when it has none, and returns it.
        /// </summary>
        public JsonObject Create(string collection, JsonObject record)
        {
            lock (_collections)
            {
                record = Copy(record);
                record["id"] ??= Guid.NewGuid().ToString();
                Records(collection).Add(record);
                return Copy(record);
            }
        }

        /// <summary>
        /// Replaces the record with the same id; null when there is none.
        /// </summary>
        public JsonObject Update(string collection, JsonObject record)
        {
            lock (_collections)
            {
                var records = Records(collection);
                var index = IdOf(record) is { } id ? records.FindIndex(r => IdOf(r) == id) : -1;
                if (index < 0)
                    return null;
                records[index] = Copy(record);
                return Copy(record);
            }
        }

        public static Guid? IdOf(JsonObject record) => Guid.TryParse(record?["id"]?.ToString(), out var id) ? id : null;

        private List<JsonObject> Records(string collection)
            => _collections.TryGetValue(collection, out var records) ? records : _collections[collection] = new List<JsonObject>();

        private static JsonObject Copy(JsonObject record) => record.DeepClone().AsObject();
    }
}
