using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace Evmenia.DranoNo.DataProviders.Entities
{
    public class JsonDoubleConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return (objectType == typeof(double) || objectType == typeof(double?));
        }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null)
            {
                return null;
            }
            else
            {
                System.Object ret = null;
                // Goes through the invariant-less string form, so parsing follows the current
                // culture's decimal separator.
                double _temp = double.Parse(reader.Value.ToString());
                ret = _temp;

                return ret;
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteValue(value);
            }
            else
            {
                var t = Newtonsoft.Json.Linq.JToken.FromObject(value);
                if (t.Type == Newtonsoft.Json.Linq.JTokenType.Float || t.Type == Newtonsoft.Json.Linq.JTokenType.Integer)
                {
                    // Writing through decimal emits the shortest decimal text, e.g. 0.1 + 0.2
                    // writes as 0.3 rather than 0.30000000000000004; NaN or infinity would throw
                    // here.
                    decimal val = Convert.ToDecimal((double)value);
                    writer.WriteValue(val);
                }
                else
                {
                    // Non-numeric tokens are written unchanged.
                    t.WriteTo(writer);
                }
            }
        }
    }
}
