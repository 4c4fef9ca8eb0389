using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EvmeTor.TakeAwayMiddleWare.Model.MeiTuan
{
    /// <summary>
    /// Meituan sends some lists and objects as JSON inside a string; this reads the value both
    /// that way and as the list or object itself, and writes it as plain JSON.
    /// </summary>
    public abstract class JsonStringContentConverter<T> : JsonConverter<T>
    {
        public override T ReadJson(JsonReader reader, Type objectType, T existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.String)
            {
                return JsonConvert.DeserializeObject<T>((string)reader.Value);
            }
            return serializer.Deserialize<T>(reader);
        }

        public override void WriteJson(JsonWriter writer, T value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
    }

    /// <summary>
    /// 订单菜品 (detail)
    /// </summary>
    public class JsonDishConverter : JsonStringContentConverter<IList<Dish>>
    {
    }

    /// <summary>
    /// 订单活动 (extras)
    /// </summary>
    public class JsonExtrasConverter : JsonStringContentConverter<IList<Extras>>
    {
    }

    /// <summary>
    /// 商家对账信息 (poiReceiveDetail)
    /// </summary>
    public class JsonPoiReceiveConverter : JsonStringContentConverter<OrderReceivedetail>
    {
    }

    /// <summary>
    /// Reads a JSON number or string into a string property, keeping every digit of a long id.
    /// </summary>
    public class JsonPropertyIntToStringConverter : JsonConverter<string>
    {
        public override string ReadJson(JsonReader reader, Type objectType, string existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            return reader.Value == null ? null : Convert.ToString(reader.Value, CultureInfo.InvariantCulture);
        }

        public override void WriteJson(JsonWriter writer, string value, JsonSerializer serializer)
        {
            writer.WriteValue(value);
        }
    }
}
