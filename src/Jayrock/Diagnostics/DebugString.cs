/*
 * Shortens text for trace output: Format keeps at most width characters, replaces control
 * characters with '?', and marks text that was cut with a trailing ellipsis.
 */
using System;
using System.Diagnostics;
using System.Text;

namespace Jayrock.Diagnostics {

    /// <summary>
    /// Utitlity class to format strings for debug based tracing.
    /// </summary>
    
    public sealed class DebugString
    {
        public static readonly string Ellipsis = "…";
        public static readonly char ControlReplacement = '?';

        public static string Format(string s)
        {
            // The default width is 50 characters.
            return Format(s, 50);
        }
        
        public static string Format(string s, int width)
        {
            Debug.Assert(width > Ellipsis.Length);

            if (s == null)
                return string.Empty;

            StringBuilder sb = new StringBuilder(width);

            for (int i = 0; i < Math.Min(width, s.Length); i++)
            {
                sb.Append(char.IsControl(s, i) ? 
                          ControlReplacement : s[i]);
            }

            // When the text is cut, the last kept character gives way to the ellipsis so the
            // result stays exactly width long: "abcdefg" at width 5 becomes "abcd…".
            if (s.Length > width)
            {
                sb.Remove(width - Ellipsis.Length, Ellipsis.Length);
                sb.Append(Ellipsis);
            }
            
            return sb.ToString();
        }

        private DebugString() 
        {
            throw new NotSupportedException();    // To prevent instantiation.
        }
    }
}
