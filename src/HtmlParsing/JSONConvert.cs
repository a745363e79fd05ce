/*
 * Parses JSON text into nested dictionaries. JObject.Parse reads the text, then ToObject walks it
 * recursively, turning each nested object into a JSONObject and each plain value into its .NET
 * value.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace HtmlParsing
{
    /// <summary>
    /// JSON 对象：按名称取值，值为字符串、数字、布尔、JSONObject 或 null
    /// </summary>
    public class JSONObject : Dictionary<string, object>
    {
    }

    public class JSONConvert
    {
        /// <summary>
        /// 解析 JSON 对象文本；不是对象时返回 null
        /// </summary>
        public JSONObject DeserializeObject(string text)
        {
            JObject parsed;
            try
            {
                parsed = JObject.Parse(text);
            }
            catch (Newtonsoft.Json.JsonException)
            {
                // Malformed text and text whose root is not an object both end here as null.
                return null;
            }
            return ToObject(parsed);
        }

        private static JSONObject ToObject(JObject json)
        {
            JSONObject result = new JSONObject();
            foreach (KeyValuePair<string, JToken> pair in json)
            {
                // Arrays are neither JObject nor JValue, so they are stored as null.
                result[pair.Key] = pair.Value is JObject ? ToObject((JObject)pair.Value) : (pair.Value as JValue)?.Value;
            }
            return result;
        }
    }
}
