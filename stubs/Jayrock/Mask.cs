// Stand-in for Jayrock's Mask class, which is not served by the package registry. Only the
// members this library calls are here.
namespace Jayrock
{
    internal static class Mask
    {
        public static string NullString(string s)
        {
            return NullString(s, string.Empty);
        }

        public static string NullString(string s, string mask)
        {
            return s == null ? mask : s;
        }
    }
}
