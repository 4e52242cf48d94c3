namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;
    using System.Diagnostics;
    using System.Globalization;
    using Debug = System.Diagnostics.Debug;

    #endregion

    /// <summary>
    /// Base class to handle exporting of number types that can be converted
    /// to strings using <see cref="object.ToString"/>.
    /// </summary>

    public abstract class NumberExporterBase : ExporterBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NumberExporterBase"/>
        /// class.
        /// </summary>

        protected NumberExporterBase(Type inputType) :
            base(inputType)
        {
        }

        /// <summary>
        /// Converts the specified number to a string representation.
        /// </summary>

        protected abstract string ConvertToString(object value);
        
        /// <summary>
        /// Writes the specified number into a JSON stream as a number.
        /// </summary>

        protected override void ExportValue(ExportContext context,
            object value, JsonWriter writer)
        {
            // These checks throw in every build, whereas DateTimeExporter only uses Debug.Assert.
            if (context == null) throw new ArgumentNullException("context");
            if (value == null) throw new ArgumentNullException("value");
            if (writer == null) throw new ArgumentNullException("writer");

            string text;

            try                 
            {
                // ConvertToString unboxes with a direct cast, so a boxed value of another numeric
                // type, such as an int passed to Int64Exporter, throws InvalidCastException. That
                // is rethrown as JsonException with the original as inner exception.
                text = ConvertToString(value);
            }
            catch (InvalidCastException e)
            {
                throw new JsonException(e.Message, e);
            }

            // Written as a bare JSON number, not a quoted string.
            writer.WriteNumber(text);
        }
    }

    /// <summary>
    /// Exports <see cref="byte"/> objects to a valid JSON number.
    /// </summary>

    public class ByteExporter : NumberExporterBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ByteExporter"/>
        /// class.
        /// </summary>

        public ByteExporter() :
            base(typeof(byte))
        {
        }

        /// <summary>
        /// Performs the conversion from <see cref="byte"/> to <see cref="string"/>.
        /// </summary>

        protected override string ConvertToString(object value)
        {
            // Invariant culture gives ASCII digits and no group separators whatever the thread
            // culture.
            return ((byte) value).ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Exports <see cref="Int16"/> objects to a valid JSON number.
    /// </summary>

    public class Int16Exporter : NumberExporterBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Int16Exporter"/>
        /// class.
        /// </summary>

        public Int16Exporter() :
            base(typeof(short))
        {
        }

        /// <summary>
        /// Performs the conversion from <see cref="short"/> to <see cref="string"/>.
        /// </summary>

        protected override string ConvertToString(object value)
        {
            return ((short) value).ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Exports <see cref="Int32"/> objects to a valid JSON number.
    /// </summary>

    public class Int32Exporter : NumberExporterBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Int32Exporter"/>
        /// class.
        /// </summary>

        public Int32Exporter() :
            base(typeof(int))
        {
        }

        /// <summary>
        /// Performs the conversion from <see cref="int"/> to <see cref="string"/>.
        /// </summary>

        protected override string ConvertToString(object value)
        {
            return ((int) value).ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Exports <see cref="Int64"/> objects to a valid JSON number.
    /// </summary>

    public class Int64Exporter : NumberExporterBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Int64Exporter"/>
        /// class.
        /// </summary>

        public Int64Exporter() :
            base(typeof(long))
        {
        }

        /// <summary>
        /// Performs the conversion from <see cref="long"/> to <see cref="string"/>.
        /// </summary>

        protected override string ConvertToString(object value)
        {
            return ((long) value).ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Exports <see cref="Single"/> objects to a valid JSON number.
    /// </summary>

    public class SingleExporter : NumberExporterBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SingleExporter"/>
        /// class.
        /// </summary>

        public SingleExporter() :
            base(typeof(float))
        {
        }

        /// <summary>
        /// Performs the conversion from <see cref="float"/> to <see cref="string"/>.
        /// </summary>

        protected override string ConvertToString(object value)
        {
            // The default float format keeps about seven significant digits, so the text may not
            // read back to the identical value. The invariant culture keeps '.' as the separator.
            return ((float) value).ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Exports <see cref="Double"/> objects to a valid JSON number.
    /// </summary>

    public class DoubleExporter : NumberExporterBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DoubleExporter"/>
        /// class.
        /// </summary>

        public DoubleExporter() :
            base(typeof(double))
        {
        }

        /// <summary>
        /// Performs the conversion from <see cref="double"/> to <see cref="string"/>.
        /// </summary>

        protected override string ConvertToString(object value)
        {
            // On .NET Framework the default double format keeps 15 significant digits, so 0.1 +
            // 0.2 is written as "0.3" rather than 0.30000000000000004.
            return ((double) value).ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Exports <see cref="Decimal"/> objects to a valid JSON number.
    /// </summary>

    public class DecimalExporter : NumberExporterBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DecimalExporter"/>
        /// class.
        /// </summary>

        public DecimalExporter() :
            base(typeof(decimal))
        {
        }

        /// <summary>
        /// Performs the conversion from <see cref="decimal"/> to <see cref="string"/>.
        /// </summary>

        protected override string ConvertToString(object value)
        {
            // Decimal keeps the trailing zeros of its scale: 1.50m is written as "1.50", not
            // "1.5".
            return ((decimal) value).ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Writes DateTime as a JSON string, not as a number.
    /// </summary>
    public class DateTimeExporter : ExporterBase
    {
        public DateTimeExporter() :
            base(typeof(DateTime))
        {
        }

        protected override void ExportValue(ExportContext context,
            object value, JsonWriter writer)
        {
            // Only asserted, so in a release build a null value fails at the unboxing cast with
            // NullReferenceException.
            Debug.Assert(value != null);
            Debug.Assert(writer != null);

            ExportTime((DateTime)value, writer);
        }
        
        /// <summary>
        /// The value is formatted as given; it is not converted to local time or UTC first.
        /// </summary>
        private void ExportTime(DateTime localTime, JsonWriter writer)
        {
            Debug.Assert(writer != null);

            // Seven fraction digits keep full tick precision. zzzzzz produces the same signed
            // hours:minutes offset as zzz. The invariant culture fixes ':' and the Gregorian
            // calendar.
            writer.WriteString(localTime.ToString("yyyy-MM-ddTHH:mm:ss.fffffffzzzzzz",
                CultureInfo.InvariantCulture));
        }
    }
}
