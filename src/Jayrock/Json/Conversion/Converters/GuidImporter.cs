/*
 * Imports a JSON string as a System.Guid: the text is trimmed and parsed by the Guid constructor,
 * and a FormatException from a bad value is rethrown as JsonException with the original as its
 * inner exception.
 */
namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;
    using System.Diagnostics;
    using Debug = System.Diagnostics.Debug;

    #endregion

    public sealed class GuidImporter : ImporterBase
    {
        public GuidImporter() : 
            base(typeof(Guid)) {}

        protected override object ImportFromString(ImportContext context, JsonReader reader)
        {
            Debug.Assert(context != null);
            Debug.Assert(reader != null);

            try
            {
                var value = new Guid(reader.Text.Trim());
                return ReadReturning(reader, value);
            }
            catch (FormatException e)
            {
                throw new JsonException(e.Message, e);
            }
        }
    }
}
