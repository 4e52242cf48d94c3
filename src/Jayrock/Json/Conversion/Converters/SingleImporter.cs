/*
 * Parses number text into a Single with the invariant culture, so "2.5" is read with a period as
 * separator.
 */
namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;

    #endregion

    public sealed class SingleImporter : NumberImporterBase
    {
        public SingleImporter() : base(typeof(Single)) {}

        protected override object ConvertFromString(string s)
        {
            return Convert.ToSingle(s, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
