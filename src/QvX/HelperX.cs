using Newtonsoft.Json;
using System;
using System.Reflection;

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

        /// <summary>
        /// The assembly's version with a blank before it, to follow a title.
        /// </summary>
        public static string GetAssemblyVersion(Assembly assembly)
        {
            return " " + assembly.GetName().Version;
        }

        /// <summary>
        /// The exception's message, or all of it with the stack trace, and the extra text below.
        /// </summary>
        public static string CreateExeptionMessage(Exception ex, bool withStackTrace, string extra)
        {
            var text = withStackTrace ? ex.ToString() : ex.Message;
            AddToString(ref text, Environment.NewLine, extra);
            return text;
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
