/*
 * Parses number text into an Int16 with the invariant culture; "32767" works, "32768" throws
 * OverflowException.
 */
namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;

    #endregion

    public sealed class Int16Importer : NumberImporterBase
    {
        public Int16Importer() : base(typeof(Int16)) {}

        protected override object ConvertFromString(string s)
        {
            return Convert.ToInt16(s, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
