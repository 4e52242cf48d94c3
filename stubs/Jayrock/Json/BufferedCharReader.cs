// Stand-in for Jayrock's BufferedCharReader class, which is not served by the package registry.
// Only the members this library calls are here.
using System.IO;

namespace Jayrock.Json
{
    /// <summary>
    /// Reads characters one at a time from a TextReader.
    /// </summary>
    internal sealed class BufferedCharReader
    {
        private readonly TextReader reader;

        public BufferedCharReader(TextReader reader)
        {
            this.reader = reader;
        }

        /// <summary>
        /// The next character, or '\0' at the end of the input.
        /// </summary>
        public char Next()
        {
            int ch = reader.Read();
            return ch == -1 ? '\0' : (char) ch;
        }
    }
}
