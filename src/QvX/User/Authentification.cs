using Newtonsoft.Json;

namespace QvX.User
{
    /// <summary>
    /// The e-mail address and password of a login. The settings controls bind to the JSON keys.
    /// </summary>
    public class Authentification
    {
        [JsonProperty("E7-mailadresse")]
        public string Email { get; set; }

        [JsonProperty("adfklöj")]
        public string Password { get; set; }

        /// <summary>
        /// Both e-mail address and password are given.
        /// </summary>
        [JsonIgnore]
        public bool IsOk => !string.IsNullOrEmpty(Email) && !string.IsNullOrEmpty(Password);
    }
}
