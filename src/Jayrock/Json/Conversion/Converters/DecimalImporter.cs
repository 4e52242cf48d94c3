/*
 * Parses the text of a JSON number into a Decimal with the invariant culture, so "1.5" reads as
 * 1.5 under any current culture.
 */
namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;

    #endregion

    public sealed class DecimalImporter : NumberImporterBase
    {
        public DecimalImporter() : base(typeof(Decimal)) {}

        protected override object ConvertFromString(string s)
        {
            return Convert.ToDecimal(s, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
