// Stand-in for LitJson (the JSON library the game ships): JSON text to objects and back, handed on to Newtonsoft.Json.
// As LitJson: public fields and properties by name (a class's [TypeConverter] is not used); text that is not JSON
// throws JsonException.
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace LitJson
{
    public class JsonMapper
    {
        // LitJson reads and writes a class by its members even when it carries a TypeConverter (Newtonsoft would want a string)
        private class MemberResolver : DefaultContractResolver
        {
            protected override JsonContract CreateContract(Type type)
            {
                JsonContract contract = base.CreateContract(type);
                if (contract is JsonStringContract && type.IsDefined(typeof(System.ComponentModel.TypeConverterAttribute), true))
                {
                    return CreateObjectContract(type);
                }
                return contract;
            }
        }

        private static readonly JsonSerializerSettings settings_ = new JsonSerializerSettings { ContractResolver = new MemberResolver() };

        public static JsonData ToObject(string json)
        {
            return new JsonData(Parse(() => JToken.Parse(json)));
        }

        public static JsonData ToObject(TextReader reader)
        {
            return ToObject(reader.ReadToEnd());
        }

        public static JsonData ToObject(JsonReader reader)
        {
            return ToObject(reader.reader);
        }

        public static T ToObject<T>(string json)
        {
            return (T)ToObject(typeof(T), json);
        }

        public static T ToObject<T>(TextReader reader)
        {
            return ToObject<T>(reader.ReadToEnd());
        }

        public static T ToObject<T>(JsonReader reader)
        {
            return ToObject<T>(reader.reader);
        }

        public static object ToObject(Type type, string json)
        {
            return Parse(() => JsonConvert.DeserializeObject(json, type, settings_));
        }

        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj, settings_);
        }

        public static void ToJson(object obj, JsonWriter writer)
        {
            using (JsonTextWriter jw = new JsonTextWriter(writer.writer))
            {
                jw.CloseOutput = false;
                jw.Formatting = writer.PrettyPrint ? Formatting.Indented : Formatting.None;
                jw.Indentation = writer.IndentValue;
                JsonSerializer.CreateDefault(settings_).Serialize(jw, obj);
            }
        }

        private static T Parse<T>(Func<T> parse)
        {
            try
            {
                return parse();
            }
            catch (Newtonsoft.Json.JsonException e)
            {
                throw new LitJson.JsonException(e.Message, e);
            }
        }
    }
}
