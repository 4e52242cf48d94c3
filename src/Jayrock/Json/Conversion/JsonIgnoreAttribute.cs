/*
 * Marker attribute with no data, allowed only on properties and fields.
 */
using System;

namespace Jayrock.Json.Conversion
{
    [ Serializable,
      AttributeUsage(AttributeTargets.Property | AttributeTargets.Field) ]

    public sealed class JsonIgnoreAttribute : Attribute
    {
        public JsonIgnoreAttribute()
        {
        }
    }
}
