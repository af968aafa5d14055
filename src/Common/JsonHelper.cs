using Newtonsoft.Json;

namespace QuaviNex.Common
{
    /// <summary>
    /// JSON text to and from objects, over Newtonsoft.Json.
    /// </summary>
    public class JsonHelper
    {
        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>The object that the text holds, or the type's default when the text is not JSON.</summary>
        public static T FromJson<T>(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException)
            {
                return default(T);
            }
        }
    }
}
