using Newtonsoft.Json;

namespace QvX
{
    public static class HelperX
    {
        /// <summary>
        /// Appends text to str, with the separator between when str already holds text. Empty
        /// text adds nothing.
        /// </summary>
        public static void AddToString(ref string str, string separator, string text)
        {
            if (string.IsNullOrEmpty(text))
                return;
            str = string.IsNullOrEmpty(str) ? text : str + separator + text;
        }

        public static T DeserialiseJsonString<T>(this string s)
        {
            return JsonConvert.DeserializeObject<T>(s);
        }

        public static string SerialiseJsonString(this object o, bool typed, Formatting formatting, DefaultValueHandling defaults)
        {
            return JsonConvert.SerializeObject(o, new JsonSerializerSettings { Formatting = formatting, DefaultValueHandling = defaults, TypeNameHandling = typed ? TypeNameHandling.Auto : TypeNameHandling.None });
        }
    }
}
