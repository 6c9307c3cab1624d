/*
 * Reflection-based checks that run on a parsed model and report every failure in a single
 * ExcelException.
 */
using System.Collections;
using System.ComponentModel.DataAnnotations;
using SELRANO.CLI.Infrastructure.Exceptions;

namespace SELRANO.CLI.Application;
public static class ValidationHelpers
{
    /// <summary>
    /// Only properties declared as Dictionary&lt;,&gt; are checked, and only those whose value
    /// casts to IDictionary&lt;string, object?&gt; or IDictionary&lt;string, string&gt;. Other
    /// value types match neither cast and are skipped, as are null dictionaries.
    /// </summary>
    public static void ValidateDictionaryFields<TModel>(TModel model)
    {
        var fieldsWithEmptyKey = new List<string>();

        foreach (var property in typeof(TModel).GetProperties()
                                 .Where(x => x.PropertyType.IsGenericType && x.PropertyType.GetGenericTypeDefinition() == typeof(Dictionary<,>)))
        {

            var dictionary = property.GetValue(model) as IDictionary<string, object?>;
            if (dictionary != null && dictionary.Keys.Any(string.IsNullOrWhiteSpace))
            {
                fieldsWithEmptyKey.Add(property.Name);
                continue;
            }

            var nonNullDictonary = property.GetValue(model) as IDictionary<string, string>;
            if (nonNullDictonary != null && nonNullDictonary.Keys.Any(string.IsNullOrWhiteSpace))
            {
                fieldsWithEmptyKey.Add(property.Name);
                continue;
            }
        }

        // All offending properties are collected before throwing, e.g. "The field names must be
        // specified: Tags, Extra".
        if (fieldsWithEmptyKey.Any())
        {
            throw new ExcelException(message: $"The field names must be specified: {string.Join(", ", fieldsWithEmptyKey)}");
        }
    }

    /// <summary>
    /// Uses the declared type TModel, not the runtime type, and treats a property as missing only
    /// when it is null, so an empty string passes.
    /// </summary>
    public static void ValidateRequiredFields<TModel>(TModel model)
    {
        var missingFields = new List<string>();
        var properties = typeof(TModel).GetProperties();
        foreach (var property in properties)
        {
            var propertyValue = property.GetValue(model);
            var isRequired = Attribute.IsDefined(property, typeof(RequiredAttribute));

            if (isRequired && propertyValue == null)
            {
                missingFields.Add(property.Name);
            }
        }

        if (missingFields.Any())
        {
            // Gives one sentence per field joined by spaces, e.g. "The Name field is required. The
            // Code field is required."
            throw new ExcelException(message: string.Join(" ", missingFields.Select(pName => $"The {pName} field is required.")) ?? "");
        }
    }

    public static void ValidateAttributes<TModel>(TModel model)
    {
        var ctx = new ValidationContext(model);
        List<ValidationResult> results = new();

        // With validateAllProperties set to true, every validation attribute is checked, not just
        // Required, and all error messages are joined with spaces.
        var valid = Validator.TryValidateObject(model, ctx, results, true);
        if (!valid)
        {
            var errors = string.Join(" ", results.Select(x => x.ErrorMessage));
            throw new ExcelException(message: errors);
        }
    }
}
