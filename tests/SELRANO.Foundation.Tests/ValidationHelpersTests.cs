/*
 * Tests three ValidationHelpers checks against one sample Row type. Each test first passes a valid
 * Row, which must not throw. It then passes a broken Row and asserts the ExcelException and its
 * exact message.
 */
using System.ComponentModel.DataAnnotations;
using SELRANO.CLI.Application;
using SELRANO.CLI.Infrastructure.Exceptions;
using Xunit;

namespace SELRANO.Foundation.Tests;

public class ValidationHelpersTests
{
    /// <summary>
    /// Every default here passes all three checks, so each test changes only the properties it
    /// wants to break.
    /// </summary>
    public class Row
    {
        [Required]
        public string Name { get; set; } = "Pump";
        [Range(1, 10)]
        public int Count { get; set; } = 1;
        public Dictionary<string, string> Parameter { get; set; } = new() { ["Cooling"] = "Yes" };
        public Dictionary<string, object> Property { get; set; } = new() { ["Color"] = "Red" };
    }

    [Fact]
    public void Dictionary_keys_must_not_be_blank()
    {
        ValidationHelpers.ValidateDictionaryFields(new Row());

        // These collection initializers add entries to the default dictionaries rather than
        // replace them, so each dictionary still holds its valid key. The message lists both
        // offending property names, separated by a comma.
        var bad = new Row { Parameter = { [" "] = "Yes" }, Property = { [""] = 1 } };
        var e = Assert.Throws<ExcelException>(() => ValidationHelpers.ValidateDictionaryFields(bad));
        Assert.Equal("The field names must be specified: Parameter, Property", e.Message);
    }

    [Fact]
    public void Required_fields_must_not_be_null()
    {
        // An empty Name passes this check; only the null Name below fails.
        ValidationHelpers.ValidateRequiredFields(new Row { Name = "" });

        var e = Assert.Throws<ExcelException>(() => ValidationHelpers.ValidateRequiredFields(new Row { Name = null }));
        Assert.Equal("The Name field is required.", e.Message);
    }

    [Fact]
    public void Attributes_are_all_checked()
    {
        ValidationHelpers.ValidateAttributes(new Row());

        // Both failures come back in one message, joined by a space, with Name's message before
        // Count's.
        var e = Assert.Throws<ExcelException>(() => ValidationHelpers.ValidateAttributes(new Row { Name = "", Count = 0 }));
        Assert.Equal("The Name field is required. The field Count must be between 1 and 10.", e.Message);
    }
}
