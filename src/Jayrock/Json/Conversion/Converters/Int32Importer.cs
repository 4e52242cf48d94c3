/*
 * Parses number text into an Int32 with the invariant culture; text with a fraction such as "1.5"
 * throws FormatException.
 */
namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;

    #endregion

    public sealed class Int32Importer : NumberImporterBase
    {
        public Int32Importer() : base(typeof(Int32)) {}

        protected override object ConvertFromString(string s)
        {
            return System.Convert.ToInt32(s, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
