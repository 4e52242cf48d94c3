// Stand-in for Jayrock's JsonObject class, which is not served by the package registry. Only the
// members this library calls are here.
using System.Collections.Generic;

namespace Jayrock.Json
{
    /// <summary>
    /// A JSON object: member names mapped to values. Json.NET writes it as a JSON object.
    /// </summary>
    public class JsonObject : Dictionary<string, object>
    {
        /// <summary>
        /// Sets the member, replacing any value already held under that name.
        /// </summary>
        public void Put(string name, object value)
        {
            this[name] = value;
        }

        public bool Contains(string name)
        {
            return ContainsKey(name);
        }
    }
}
