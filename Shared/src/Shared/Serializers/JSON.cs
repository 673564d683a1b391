using Newtonsoft.Json;

namespace Shared.Serializers
{
    public static class JSON
    {
        public static string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// The text "null" gives null (default for value types).
        /// </summary>
        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
