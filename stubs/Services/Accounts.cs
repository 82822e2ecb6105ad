// Stand-in for the account and licence service, which can't be had: the accounts it keeps while it
// runs (in memory only). The first sign-in with an e-mail address registers the account with its
// password; later sign-ins must give the same password.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Services
{
    public class Accounts
    {
        class Account
        {
            public string Password;
            public int ClientId;
            public HashSet<int> Devices = new HashSet<int>();
        }

        readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        int lastClientId, lastDeviceId;

        /// <summary>
        /// The request holds Auth64 (Base64 of the JSON login: "E7-mailadresse", "adfklöj") and the
        /// DeviceId the program has. A device id the account has handed out before is kept, else a
        /// new one is given. Answers the status and the text: the account's ids as JSON, or why
        /// the sign-in failed.
        /// </summary>
        public (int, string) SignIn(string body)
        {
            var request = JsonNode.Parse(body);
            var auth64 = (string)request["Auth64"];
            var login = string.IsNullOrEmpty(auth64) ? null : JsonNode.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(auth64)));
            var email = (string)login?["E7-mailadresse"];
            var password = (string)login?["adfklöj"];
            if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
                return (403, "Sign-in needs an e-mail address and a password.");
            lock (accounts)
            {
                if (!accounts.TryGetValue(email, out var account))
                    accounts[email] = account = new Account { Password = password, ClientId = ++lastClientId };
                else if (account.Password != password)
                    return (403, "Wrong password for " + email + ".");
                var deviceId = (int?)request["DeviceId"] ?? 0;
                if (!account.Devices.Contains(deviceId))
                    account.Devices.Add(deviceId = ++lastDeviceId);
                return (200, JsonSerializer.Serialize(new { ClientId = account.ClientId, DeviceId = deviceId, Clientname = email, Verified = true }));
            }
        }
    }
}
