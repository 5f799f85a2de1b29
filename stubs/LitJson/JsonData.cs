// Stand-in for LitJson (the JSON library the game ships): a parsed JSON value, backed by Newtonsoft.Json's JToken.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace LitJson
{
    /// <summary>
    /// Wraps one Newtonsoft JToken read-only; each indexer wraps the child token in a new JsonData,
    /// and each explicit cast checks the matching Is property before converting.
    /// </summary>
    public class JsonData : IJsonWrapper
    {
        private readonly JToken token_;

        internal JsonData(JToken token)
        {
            token_ = token;
        }

        public bool IsArray { get { return token_.Type == JTokenType.Array; } }
        public bool IsBoolean { get { return token_.Type == JTokenType.Boolean; } }
        public bool IsDouble { get { return token_.Type == JTokenType.Float; } }
        public bool IsInt { get { return token_.Type == JTokenType.Integer && (long)token_ >= int.MinValue && (long)token_ <= int.MaxValue; } }
        public bool IsLong { get { return token_.Type == JTokenType.Integer && !IsInt; } }
        public bool IsObject { get { return token_.Type == JTokenType.Object; } }
        public bool IsString { get { return token_.Type == JTokenType.String; } }

        public int Count
        {
            get
            {
                if (IsArray || IsObject)
                {
                    return ((JContainer)token_).Count;
                }
                throw new InvalidOperationException("Instance of JsonData is not a list or a dictionary");
            }
        }

        /// <summary>
        /// For a JsonData that is not an object, the JObject cast throws InvalidCastException here,
        /// where LitJson throws InvalidOperationException.
        /// </summary>
        public ICollection<string> Keys
        {
            get
            {
                List<string> keys = new List<string>();
                foreach (JProperty p in ((JObject)token_).Properties())
                {
                    keys.Add(p.Name);
                }
                return keys;
            }
        }

        public JsonData this[string prop_name]
        {
            get
            {
                if (!IsObject)
                {
                    throw new InvalidOperationException("Instance of JsonData is not a dictionary");
                }
                JToken value;
                if (!((JObject)token_).TryGetValue(prop_name, out value))
                {
                    throw new KeyNotFoundException(prop_name);
                }
                return new JsonData(value);
            }
        }

        public JsonData this[int index]
        {
            get
            {
                if (!IsArray)
                {
                    throw new InvalidOperationException("Instance of JsonData is not a list");
                }
                return new JsonData(((JArray)token_)[index]);
            }
        }

        public JsonType GetJsonType()
        {
            if (IsObject) return JsonType.Object;
            if (IsArray) return JsonType.Array;
            if (IsString) return JsonType.String;
            if (IsInt) return JsonType.Int;
            if (IsLong) return JsonType.Long;
            if (IsDouble) return JsonType.Double;
            if (IsBoolean) return JsonType.Boolean;
            return JsonType.None;
        }

        public string ToJson()
        {
            return token_.ToString(Newtonsoft.Json.Formatting.None);
        }

        public override string ToString()
        {
            // Objects, arrays and booleans print as compact JSON here, while LitJson gives
            // "JsonData object", "JsonData array" and True or False.
            return token_.Type == JTokenType.String ? (string)token_ : ToJson();
        }

        private T As<T>(bool ok, string what)
        {
            if (!ok)
            {
                throw new InvalidCastException("Instance of JsonData doesn't hold " + what);
            }
            return token_.ToObject<T>();
        }

        public static explicit operator int(JsonData data) { return data.As<int>(data.IsInt, "an int"); }
        public static explicit operator long(JsonData data) { return data.As<long>(data.IsInt || data.IsLong, "a long"); }
        public static explicit operator double(JsonData data) { return data.As<double>(data.IsDouble, "a double"); }
        public static explicit operator bool(JsonData data) { return data.As<bool>(data.IsBoolean, "a boolean"); }
        public static explicit operator string(JsonData data) { return data.As<string>(data.IsString, "a string"); }
    }
}
