/*
 * Holds the fixed keys for cached aspects, structure groups, schemas, structures, the latest
 * structures, designs, design objects and properties, so every reader and writer of a cached list
 * uses the same key.
 */
namespace SELRANO.CLI.Infrastructure.Constants
{
    public static class CacheConstants
    {
        public const string CACHE_KEY_ASPECTS = "aspects";
        public const string CACHE_KEY_STRUCTURE_GROUPS = "structure_groups";
        public const string CACHE_KEY_SCHEMAS = "schemas";
        public const string CACHE_KEY_STRUCTURES = "structures";
        public const string CACHE_KEY_STRUCTURES_LATEST = "structures_latest";
        public const string CACHE_KEY_DESIGNS = "designs";
        public const string CACHE_KEY_DESIGNOBJECTS = "designobjects";
        public const string CACHE_KEY_PROPERTIES = "properties";
    }
}
