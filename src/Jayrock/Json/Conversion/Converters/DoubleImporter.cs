/*
 * Parses number text into a Double with the invariant culture, so the period is the decimal
 * separator whatever the current culture.
 */
namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;

    #endregion

    public sealed class DoubleImporter : NumberImporterBase
    {
        public DoubleImporter() : base(typeof(Double)) {}

        protected override object ConvertFromString(string s)
        {
            return Convert.ToDouble(s, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
