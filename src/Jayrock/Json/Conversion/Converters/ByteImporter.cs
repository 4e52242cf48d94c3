/*
 * Parses the text of a JSON number into a byte with the invariant culture; "255" works, "256"
 * throws OverflowException.
 */
namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;

    #endregion

    public sealed class ByteImporter : NumberImporterBase
    {
        public ByteImporter() : base(typeof(byte)) {}

        protected override object ConvertFromString(string s)
        {
            return Convert.ToByte(s, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
