using Newtonsoft.Json.Linq;

namespace fenbedex.Utils
{
    public class JsonUtils
    {
        /// <summary>
        /// Returns the property converted to T, or default(T) when the property is absent.
        /// </summary>
        public static T GetValueOrSetNull<T>(JObject jo, string propertyName)
        {
            if (jo.TryGetValue(propertyName, out var jt))
            {
                return jt.ToObject<T>();
            }
            return default(T);
        }
    }
}
