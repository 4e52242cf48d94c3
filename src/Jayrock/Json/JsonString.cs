/*
 * Converts between .NET strings and JSON string literals. Enquote wraps text in double quotes and
 * escapes quotes, backslashes, control characters and any solidus that follows '<'. Dequote reads
 * from a BufferedCharReader and undoes escapes until it meets the quote character passed in. The
 * caller must already have consumed the opening quote, because the first unescaped quote ends the
 * read. The class cannot be instantiated, so all use goes through its static methods.
 */
namespace Jayrock.Json
{
    #region Using Directives

    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Text;

    #endregion

    /// <summary>
    /// Utility class to handle JSON string rendering and parsing.
    /// </summary>

    public sealed class JsonString
    {
        /// <summary>
        /// Converts a text string into a JSON string.
        /// </summary>

        public static string Enquote(string s)
        {
            // Null and empty both give the two-character literal "", so null is not told apart
            // from empty.
            return s == null || s.Length == 0 ? "\"\"" :
                Enquote(s, null).ToString();
        }

        /// <summary>
        /// Quotes a given string inside an existing <see cref="StringBuilder"/>
        /// buffer.
        /// <returns>
        /// Same object passed in <paramref name="sb"/>.
        /// </returns>
        /// </summary>

        public static StringBuilder Enquote(string s, StringBuilder sb)
        {
            // The capacity covers the two quotes plus a little room for escapes, and the
            // StringBuilder grows if more are needed. A builder passed in by the caller keeps its
            // existing content, and the quoted text is appended after it.
            var length = Mask.NullString(s).Length;
            if (sb == null)
                sb = new StringBuilder(length + 4);

            sb.Append('"');
            // last holds the previous character for the solidus rule. Because it starts at '\0', a
            // leading '/' is never escaped.
            char last = '\0';

            for (var i = 0; i < length; i++)
            {
                var prev = last;
                last = s[i];

                switch (last)
                {
                    case '"':
                    case '\\':
                    {
                        sb.Append('\\');
                        sb.Append(last);
                        break;
                    }

                    //
                    // The solidus needs to be escaped only if it can
                    // form a sequence with '<' to look like the start
                    // of an HTML-style end of SCRIPT tag. This has no
                    // functional bearing and hence is not fundamental
                    // but.. see the JSON spec for more info.
                    //

                    case '/':
                    {
                        // For example, "</script>" is written as "<\/script>", while "a/b" stays
                        // unchanged.
                        if (prev == '<')
                            sb.Append('\\');

                        sb.Append(last);
                        break;
                    }

                    case '\b':
                    {
                        sb.Append("\\b");
                        break;
                    }

                    case '\t':
                    {
                        sb.Append("\\t");
                        break;
                    }

                    case '\n':
                    {
                        sb.Append("\\n");
                        break;
                    }

                    case '\f':
                    {
                        sb.Append("\\f");
                        break;
                    }

                    case '\r':
                    {
                        sb.Append("\\r");
                        break;
                    }

                    default:
                    {
                        if (last < ' ')
                        {
                            sb.Append("\\u");
                            sb.Append(((int) last).ToString("x4",
                                CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            sb.Append(last);
                        }

                        break;
                    }
                }
            }

            return sb.Append('"');
        }

        internal static string Dequote(BufferedCharReader input, char quote)
        {
            return Dequote(input, quote, null).ToString();
        }

        internal static StringBuilder Dequote(BufferedCharReader input, char quote,
            StringBuilder output)
        {
            Debug.Assert(input != null);

            if (output == null)
                output = new StringBuilder();

            char[] hex = null;

            while (true)
            {
                var next = input.Next();

                // A '\0' from the reader counts as end of input, so text that ends before the
                // closing quote throws FormatException.
                if (next == '\0')
                    throw new FormatException("Unterminated string.");

                if (next == '\\')
                {
                    next = input.Next();

                    switch (next)
                    {
                        case 'b':
                            output.Append('\b');
                            break;
                        case 't':
                            output.Append('\t');
                            break;
                        case 'n':
                            output.Append('\n');
                            break;
                        case 'f':
                            output.Append('\f');
                            break;
                        case 'r':
                            output.Append('\r');
                            break;
                        case 'u':
                            if (hex == null) hex = new char[4];
                            output.Append(ParseHex(input, hex));
                            break;
                        // Any other escaped character is kept literally. This covers \", \\ and
                        // \/, and it also reads an unknown escape such as \x as x.
                        default:
                            output.Append(next);
                            break;
                    }
                }
                else
                {
                    // Only an unescaped character equal to quote ends the string, so a caller can
                    // pass ' for single-quoted text, in which " is plain content.
                    if (next == quote)
                        return output;

                    output.Append(next);
                }
            }
        }

        private static char ParseHex(BufferedCharReader input, char[] hexDigits)
        {
            Debug.Assert(input != null);
            Debug.Assert(hexDigits != null);
            Debug.Assert(hexDigits.Length == 4);

            hexDigits[0] = input.Next();
            hexDigits[1] = input.Next();
            hexDigits[2] = input.Next();
            hexDigits[3] = input.Next();

            // The four characters are parsed as hexadecimal into one UTF-16 unit, so "0041" gives
            // 65, which is 'A', and non-hex characters throw FormatException. A surrogate pair
            // arrives as two escapes and is rebuilt by appending both units in order.
            return (char) ushort.Parse(new string(hexDigits),
                NumberStyles.HexNumber);
        }

        /// <summary>
        /// The constructor throws even when reached by reflection, so no instance can exist.
        /// </summary>
        private JsonString() { throw new NotSupportedException(); }
    }
}
