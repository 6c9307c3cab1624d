namespace SELRANO.CLI.Infrastructure.Extensions;

public static class EnumerableExtensions
{
    /// <summary>
    /// Groups by key and yields, per group, the element whose value is the group's maximum.
    /// </summary>
    public static IEnumerable<TSource> MaxBy<TSource, TKey>(this IEnumerable<TSource> source,
        Func<TSource, TKey> keySelector, Func<TSource, int> valueSelector)
    {
        var groups = source.GroupBy(keySelector);

        foreach (var group in groups)
        {
            // If two elements in a group share the maximum, the first of them is taken.
            // group.Max is re-evaluated for each element, so large groups cost quadratic time.
            yield return group.FirstOrDefault(x => valueSelector(x) == group.Max(valueSelector));
        }
    }
}
