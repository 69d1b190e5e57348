/*
 * Newtonsoft.Json converter for decimal and nullable decimal values. On reading it accepts JSON
 * numbers and numeric strings. On writing it rounds to six decimal places.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KC_OrderEngine.Helpers
{
    internal class JsonHelper_DecimalConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return (objectType == typeof(decimal) || objectType == typeof(decimal?));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            JToken token = JToken.Load(reader);
            if (token.Type == JTokenType.Float || token.Type == JTokenType.Integer)
            {
                // Numeric tokens are converted as they are, without the rounding that strings get.
                return token.ToObject<decimal>();
            }
            if (token.Type == JTokenType.String)
            {
                // Parses with the invariant culture, so "1.23456789" becomes 1.234568.
                return decimal.Round(decimal.Parse(token.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture), 6, MidpointRounding.AwayFromZero);
            }
            if (token.Type == JTokenType.Null && objectType == typeof(decimal?))
            {
                return null;
            }
            // A null token for a non-nullable decimal ends up here and throws, like any other
            // token type.
            throw new JsonSerializationException("Unexpected token type: " + token.Type.ToString());
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            decimal? tmpValue = null;

            if (value != null)
            {
                tmpValue = value as decimal?;

                if (tmpValue.HasValue)
                    tmpValue = (decimal)Decimal.ToDouble(Decimal.Round(tmpValue.Value, 6, MidpointRounding.AwayFromZero));
            }

            JToken.FromObject(tmpValue).WriteTo(writer);
        }
    }
}
