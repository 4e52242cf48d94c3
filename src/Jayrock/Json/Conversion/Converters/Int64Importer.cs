/*
 * Parses number text into an Int64 with the invariant culture; a value beyond Int64.MaxValue
 * throws OverflowException.
 */
namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;

    #endregion

    public sealed class Int64Importer : NumberImporterBase
    {
        public Int64Importer() : base(typeof(Int64)) {}

        protected override object ConvertFromString(string s)
        {
            return Convert.ToInt64(s, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
