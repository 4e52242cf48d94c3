#region Using

using System;

#endregion

namespace Jayrock.Json.Conversion.Converters
{
    /// <summary>
    /// Coverts a JSON object based on Boolean to a Boolean.
    /// </summary>

    public sealed class BooleanImporter : ImporterBase
    {
        /// <summary>
        /// Constructs a new <see cref="BooleanImporter"/>.
        /// </summary>

        public BooleanImporter() :
            base(typeof(bool)) {}

        /// <summary>
        /// Read and convert a JSON object to a System.Boolean.
        /// </summary>

        protected override object ImportFromBoolean(ImportContext context, JsonReader reader)
        {
            // Debug.Assert runs only in debug builds. In release builds, null arguments are not
            // caught here.
            System.Diagnostics.Debug.Assert(context != null);
            System.Diagnostics.Debug.Assert(reader != null);

            return BooleanObject.Box(reader.ReadBoolean());
        }

        protected override object ImportFromNumber(ImportContext context, JsonReader reader)
        {
            System.Diagnostics.Debug.Assert(context != null);
            System.Diagnostics.Debug.Assert(reader != null);

            try
            {
                // Any nonzero integer counts as true: 0 gives false, while 1, -1 and 2 all give
                // true.
                return BooleanObject.Box(reader.ReadNumber().ToInt64() != 0);
            }
            catch (FormatException e)
            {
                // A number that cannot become an integer is reported as a JsonException. It
                // carries the raw text, with the original FormatException as the inner exception.
                throw new JsonException(
                    string.Format("The JSON Number {0} must be an integer to be convertible to System.Boolean.", 
                    reader.Text), e);
            }
        }
    }
}
