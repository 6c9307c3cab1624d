/*
 * Turns cell text into typed values, treating empty text, and for numbers also whitespace-only
 * text, as no value rather than an error.
 */
using System.Globalization;

namespace SELRANO.CLI.Infrastructure.Utilities;

internal static class ParseHelper
{
    internal static string[] ParseStringArrayOrEmpty(string x)
    {
        // Every space is removed before splitting on commas, so "a, b,,c d" gives "a", "b" and
        // "cd".
        return string.IsNullOrEmpty(x)
            ? Array.Empty<string>()
            : x.Replace(" ", string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries);
    }
    
    internal static decimal? ParseDecimalOrNull(string x)
    {
        // Non-blank text is parsed with the current culture, so malformed text throws
        // FormatException instead of giving null.
        return string.IsNullOrEmpty(x) || string.IsNullOrWhiteSpace(x)
            ? null
            : decimal.Parse(x);
    }
    
    internal static double? ParseDoubleOrNull(string x)
    {
        return string.IsNullOrEmpty(x) || string.IsNullOrWhiteSpace(x)
            ? null
            : double.Parse(x);
    }
    
    internal static int? ParseIntOrNull(string x)
    {
        return string.IsNullOrEmpty(x) || string.IsNullOrWhiteSpace(x)
            ? null
            : int.Parse(x);
    }
    
    internal static DateTime? ParseDateOrNull(string dateTime)
    {
        // Only null or empty text gives null; whitespace-only text or any layout other than
        // yyyy-MM-dd throws FormatException.
        return string.IsNullOrEmpty(dateTime)
            ? null
            : DateTime.ParseExact(dateTime, "yyyy-MM-dd", CultureInfo.InvariantCulture);
    }
}
