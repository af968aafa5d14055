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

        public static T FromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
