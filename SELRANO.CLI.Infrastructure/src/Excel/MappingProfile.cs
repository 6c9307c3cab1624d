/*
 * Registers AutoMapper conversions between spreadsheet cell values and model types. ParseHelper
 * turns text into nullable dates and numbers and into string arrays, Excel date numbers become
 * DateTime, and model values turn back into text for writing.
 */
using SELRANO.CLI.Infrastructure.Utilities;
using AutoMapper;
using System.Globalization;

namespace SELRANO.CLI.Infrastructure.Excel
{
    public class MappingProfile : Profile
    {

        public MappingProfile()
        {
            // Empty or blank text becomes null and other text is trimmed, so blank cells never
            // reach models as empty strings.
            CreateMap<string, string>().ConvertUsing(x => string.IsNullOrWhiteSpace(x) ? null : x.Trim());
            CreateMap<string, DateTime?>().ConvertUsing(x => ParseHelper.ParseDateOrNull(x));
            CreateMap<string, int?>().ConvertUsing(x => ParseHelper.ParseIntOrNull(x));
            CreateMap<string, decimal?>().ConvertUsing(x => ParseHelper.ParseDecimalOrNull(x));
            CreateMap<string, string[]>().ConvertUsing(x => ParseHelper.ParseStringArrayOrEmpty(x));
            CreateMap<string, double?>().ConvertUsing(x => ParseHelper.ParseDoubleOrNull(x));

            // Excel keeps dates as OLE Automation serial numbers, so 1.0 becomes 31 December 1899
            // and the fraction gives the time of day.
            CreateMap<double, DateTime?>().ConvertUsing(x => DateTime.FromOADate(x));
            CreateMap<double, DateTime>().ConvertUsing(x => DateTime.FromOADate(x));
            // Null and the default DateTime both give null rather than 0001-01-01, so unset dates
            // leave the cell empty.
            CreateMap<DateTime?, string>().ConvertUsing(x => x != null && x != default(DateTime) ? x.Value.ToString("yyyy-MM-dd") : null);
            CreateMap<DateTime, string>().ConvertUsing(x => x != default(DateTime) ? x.ToString("yyyy-MM-dd") : null);
            CreateMap<int?, string>().ConvertUsing(x => x != null ? x.Value.ToString() : null);
            // The invariant culture with #0.00 always writes a dot and two decimals, so 3.456m
            // becomes 3.46 and 0.5m becomes 0.50.
            CreateMap<decimal?, string>().ConvertUsing(x => x != null ? x.Value.ToString("#0.00", CultureInfo.InvariantCulture) : null);
            CreateMap<decimal, string>().ConvertUsing(x => x.ToString("#0.00", CultureInfo.InvariantCulture));
            CreateMap<string[], string>().ConvertUsing(x => string.Join(',', x));
        }
    }
}
