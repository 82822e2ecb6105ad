/*
 * Holds a device's licensing state (its ids, verification flag and dates, and its module
 * activations) and moves it to and from JSON. Instances come from CreateNew, DeserializeOrNew or
 * ParseUserDetectionJson. UpdateVerified and NeedsReverification then track whether the ids are
 * valid and whether the last successful check is more than 10 days old. The JSON keys are fixed by
 * the JsonProperty attributes, so a property can be renamed freely, but changing an attribute
 * string stops previously saved data from being read into that property.
 */
using QvX;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

using ModuleActivation = G4.H0V;
namespace QvxUserShared
{
    public partial class User
    {
        private string auth64, auth64Error, fingerprint;
        private bool verified;
        /// <summary>
        /// Starts as an empty list, so Cleanup and ToString can iterate a freshly constructed user.
        /// </summary>
        private List<ModuleActivation> modules = new List<ModuleActivation>();
        private string clientname;
        private DateTime dateCreated, dateLastVerified;
        private int clientId, deviceId, jtlKunde;
        private string machinename;

        [JsonProperty("Auth64")]
        public string Auth64 { get => auth64; set => auth64 = value; }

        [JsonProperty("AuthEr64")]
        public string AuthEr64 { get => auth64Error; set => auth64Error = value; }

        [JsonProperty("Fingerprint")]
        public string Fingerprint { get => fingerprint; set => fingerprint = value; }

        [JsonProperty("Modules")]
        public List<ModuleActivation> Modules { get => modules; set => modules = value; }

        [JsonProperty("Clientname")]
        public string Clientname { get => clientname; set => clientname = value; }

        [JsonProperty("DateCreated")]
        public DateTime DateCreated { get => dateCreated; set => dateCreated = value; }

        [JsonProperty("Verified")]
        public bool Verified { get => verified; set => verified = value; }

        [JsonProperty("DateLastVerified")]
        public DateTime DateLastVerified { get => dateLastVerified; set => dateLastVerified = value; }

        [JsonProperty("ClientId")]
        public int ClientId { get => clientId; set => clientId = value; }

        [JsonProperty("DeviceId")]
        public int DeviceId { get => deviceId; set => deviceId = value; }

        [JsonProperty("JtlKunde")]
        public int JtlKunde { get => jtlKunde; set => jtlKunde = value; }

        /// <summary>
        /// The key and property are spelled "Mashinename". Keep that spelling so saved data still
        /// maps onto the field.
        /// </summary>
        [JsonProperty("Mashinename")]
        public string Mashinename { get => machinename; set => machinename = value; }

        public void Cleanup()
        {
            // Drops activations whose status is Useless. The list is replaced only when something
            // was removed; otherwise the same list instance is kept.
            var nonEmptyModules = Modules.Where(m => m.ActivationStatus != ModuleActivationStatus.Useless).ToList();
            if (nonEmptyModules.Count < Modules.Count)
            {
                Modules = nonEmptyModules;
            }
        }

        public static User CreateNew(string fingerprint)
        {
            // Verified stays false and DateLastVerified stays at its default, so
            // NeedsReverification answers true until UpdateVerified succeeds.
            return new User() { DateCreated = DateTime.Now, DateLastVerified = default, Fingerprint = fingerprint };
        }

        public static User DeserializeOrNew(string s)
        {
            // A null or empty string, malformed JSON, or JSON that yields null all fall through to
            // a fresh user. Unlike CreateNew, that fresh user gets no fingerprint and no creation
            // date.
            if (!string.IsNullOrEmpty(s))
            {
                try
                {
                    var user = s.DeserialiseJsonString<User>();
                    if (user != null)
                    {
                        return user;
                    }
                }
                catch (Exception) { }
            }
            return new User() { Modules = new List<ModuleActivation>() };
        }

        public string Serialize()
        {
            // Asks for compact JSON that ignores default values, so zero ids, a false Verified
            // flag and default dates may be left out and read back as defaults.
            return this.SerialiseJsonString(false, Formatting.None, DefaultValueHandling.Ignore);
        }

        /// <summary>
        /// Expects an array of string arrays. The first row's first item is the client name, and
        /// each later row is article number, serial and name. For example, [["X"],["A1","S1","N1"]]
        /// gives client name X, Verified true and one module. A short or malformed row raises an
        /// exception that is swallowed. Modules added before it are kept, and Verified stays true
        /// because it is set before the loop. An empty first row fails before Verified is set.
        /// </summary>
        public static User ParseUserDetectionJson(string s)
        {
            var user = new User { Modules = new List<ModuleActivation>() };
            try
            {
                List<List<string>> r = JsonConvert.DeserializeObject<List<List<string>>>(s);
                if (r == null || r.Count == 0 || r[0] == null)
                {
                    return user;
                }
                user.Clientname = r[0][0];
                user.Verified = true;

                for (var i = 1; i < r.Count; i++)
                {
                    user.Modules.Add(new ModuleActivation { QvArticleNo = r[i][0], Serial = r[i][1], Name = r[i][2] });
                }
            }
            catch (Exception)
            { }

            return user;
        }

        /// <summary>
        /// set auf verified, wenn all ids gueltig
        /// </summary>
        public void UpdateVerified()
        {
            // Both ids must be positive. On failure, Verified becomes false, but DateLastVerified
            // keeps its previous value.
            Verified = ClientId > 0 && DeviceId > 0;
            if (Verified)
            {
                DateLastVerified = DateTime.Now;
            }
        }

        public bool NeedsReverification()
        {
            if (!Verified)
            {
                return true;
            }
            // The age must be strictly greater than 10 days. Verified 10.5 days ago answers true,
            // while exactly 10 days ago answers false. Both sides use local time.
            if ((DateTime.Now - DateLastVerified).TotalDays > 10)
            {
                return true;
            }
            return false;
        }

        public override string ToString()
        {
            var str = string.Empty;
            // The text is the client name followed by one newline-separated entry per module,
            // joined through HelperX.AddToString.
            HelperX.AddToString(ref str, Environment.NewLine, Clientname);
            foreach (var item in Modules)
            {
                HelperX.AddToString(ref str, Environment.NewLine, item.an6());
            }
            return str;
        }

        public string WebKundenId()
        {
            // Either positive id is enough, and all three values are always written. For example,
            // DeviceId 5, ClientId 0 and JtlKunde 0 give "DeviceId=5; ClientId=0; JtlKunde=0".
            // WebAnonRegister builds the identical string.
            if (DeviceId > 0 || ClientId > 0)
            {
                return "DeviceId=" + DeviceId.ToString() +"; ClientId=" + ClientId.ToString() + "; JtlKunde=" + JtlKunde.ToString();
            }
            return "";
        }

        public string WebAnonRegister()
        {
            if (DeviceId > 0 || ClientId > 0)
            {
                return "DeviceId=" + DeviceId.ToString() +"; ClientId=" + ClientId.ToString() + "; JtlKunde=" + JtlKunde.ToString();
            }
            return "";
        }
    }
}
