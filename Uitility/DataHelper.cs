/*
 * Thin static wrappers over Json.NET's JsonConvert with default settings, so JSON keys keep the
 * exact property names of the model classes.
 */
using Newtonsoft.Json;

namespace Uitility
{
    public class DataHelper
    {
        /// <summary>
        /// Nothing is caught, so any parse exception reaches the caller.
        /// </summary>
        public static T JSONToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string Obj2Json(object o)
        {
            return JsonConvert.SerializeObject(o);
        }
    }
}
