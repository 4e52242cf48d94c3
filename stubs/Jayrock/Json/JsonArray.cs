// Stand-in for Jayrock's JsonArray class, which is not served by the package registry. Only the
// members this library calls are here.
using System.Collections.Generic;

namespace Jayrock.Json
{
    /// <summary>
    /// A JSON array. Json.NET writes it as a JSON array.
    /// </summary>
    public class JsonArray : List<object>
    {
        /// <summary>
        /// The element at index as a JsonObject, or null when it is not one.
        /// </summary>
        public JsonObject GetObject(int index)
        {
            return this[index] as JsonObject;
        }
    }
}
