using G4;
using LanraVia.Localization;
using LanraVia.Portal;
using QvX;
using QvX.User;
using QvxUserShared;
using QvxUserShared.QvxPremium;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace QvxAppShared
{
    /// <summary>
    /// The saved account (account.json beside the settings), the licences it holds, and the
    /// account service (AppSettings.General.AccountServiceUrl) that signs in and hands out
    /// licences.
    /// </summary>
    public class AccountManager
    {
        static string FileName => Path.Combine(AppSettings.Folder, "account.json");

        static readonly HttpClient http = new HttpClient();

        public User ActiveAccount { get; private set; } = User.DeserializeOrNew(File.Exists(FileName) ? File.ReadAllText(FileName) : null);

        /// <summary>
        /// Raised with true when a call to the service starts and with false when it has ended.
        /// </summary>
        public event Action<bool> OnVerifying;

        Authentification authentification, partnerAuthentification;
        bool busy;
        string status;

        public User GetAccountData() => ActiveAccount;

        /// <summary>
        /// The account's login, kept in the account as Auth64; the partner login as AuthEr64.
        /// </summary>
        public Authentification GetAuthentification() => authentification ?? (authentification = Decode(ActiveAccount.Auth64));

        public Authentification GetPartnerAuthentification() => partnerAuthentification ?? (partnerAuthentification = Decode(ActiveAccount.AuthEr64));

        static Authentification Decode(string auth64) => string.IsNullOrEmpty(auth64) ? new Authentification() : Encoding.UTF8.GetString(Convert.FromBase64String(auth64)).DeserialiseJsonString<Authentification>();

        static string Encode(Authentification auth) => auth == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(auth.SerialiseJsonString(false, Newtonsoft.Json.Formatting.None, Newtonsoft.Json.DefaultValueHandling.Ignore)));

        public void Save()
        {
            ActiveAccount.Auth64 = Encode(authentification) ?? ActiveAccount.Auth64;
            ActiveAccount.AuthEr64 = Encode(partnerAuthentification) ?? ActiveAccount.AuthEr64;
            Directory.CreateDirectory(AppSettings.Folder);
            File.WriteAllText(FileName, ActiveAccount.Serialize());
        }

        public bool IsBusy() => busy;

        /// <summary>
        /// Who is signed in, and the service's answer to the last call that it refused.
        /// </summary>
        public string GetStatusText()
        {
            var text = ActiveAccount.Verified ? ActiveAccount.Clientname + " (" + ActiveAccount.WebKundenId() + ")" : AppResources.AccountVerifyHint1;
            HelperX.AddToString(ref text, Environment.NewLine, status);
            return text;
        }

        /// <summary>
        /// A new dialog starts without the answers given to an earlier one.
        /// </summary>
        public void OnAccountDialogOpening()
        {
            status = null;
        }

        /// <summary>
        /// Logins edited in the dialog are read again from the account, so what was not saved is
        /// dropped; the closed dialog's controls no longer follow the calls to the service.
        /// </summary>
        public void OnAccountDialogClosed()
        {
            authentification = partnerAuthentification = null;
            OnVerifying = null;
        }

        /// <summary>
        /// Modules bought for the account that wait for their activation on this device.
        /// </summary>
        public int AnzahlNeuerModule() => NewModules().Count;

        public string NewModulesDescription() => string.Join(Environment.NewLine, NewModules());

        List<H0V> NewModules() => ActiveAccount.Modules?.Where(m => m.And()).ToList() ?? new List<H0V>();

        /// <summary>
        /// Signs in with the e-mail address and password, which gives this device its client and
        /// device ids, then asks for the account's modules.
        /// </summary>
        public async Task VerifyAsync()
        {
            var answer = await CallAsync("signin", null);
            ActiveAccount.ClientId = answer.ClientId;
            ActiveAccount.DeviceId = answer.DeviceId;
            ActiveAccount.Clientname = answer.Clientname;
            ActiveAccount.UpdateVerified();
            try
            {
                TakeModules(await CallAsync("modules", null));
            }
            catch (RefusedException)
            {
                // The account stays signed in with the modules it had; GetStatusText shows why.
            }
        }

        public async Task ActivateDemoAsync() => TakeModules(await CallAsync("demo", null));

        public async Task ActivateNewModulesAsync() => TakeModules(await CallAsync("activate", NewModules()));

        public async Task DeactivateModulesAsync(List<H0V> modules) => TakeModules(await CallAsync("deactivate", modules));

        public async Task DeactivateAllDevicesAsync() => TakeModules(await CallAsync("deactivate-all", null));

        public async Task SetModuleActivationAsync(H0V module, bool activate) => TakeModules(await CallAsync(activate ? "activate" : "deactivate", new List<H0V> { module }));

        /// <summary>
        /// Imports the licences given as (serial, article number); answers the service's reason
        /// when it refuses, else an empty text.
        /// </summary>
        public async Task<string> DisplayAndImport(List<Tuple<string, string>> licences)
        {
            try
            {
                TakeModules(await CallAsync("import", licences.Select(l => new H0V { Serial = l.Item1, QvArticleNo = l.Item2 }).ToList()));
                return "";
            }
            catch (RefusedException ex)
            {
                return ex.Message;
            }
        }

        void TakeModules(User answer)
        {
            ActiveAccount.Modules = answer.Modules ?? new List<H0V>();
            CheckLicences();
        }

        /// <summary>
        /// Posts the account's login and ids with the modules to the service's route and answers
        /// the account it sends back. A refusal throws with the service's reason.
        /// </summary>
        async Task<User> CallAsync(string route, List<H0V> modules)
        {
            var request = new User
            {
                Auth64 = Encode(GetAuthentification()),
                ClientId = ActiveAccount.ClientId,
                DeviceId = ActiveAccount.DeviceId,
                Mashinename = ActiveAccount.Mashinename,
                Modules = modules,
            };
            busy = true;
            OnVerifying?.Invoke(true);
            try
            {
                var response = await http.PostAsync(new Uri(new Uri(QvxApp.Settings.General.AccountServiceUrl), route), new StringContent(request.Serialize(), Encoding.UTF8, "application/json"));
                var text = await response.Content.ReadAsStringAsync();
                status = response.IsSuccessStatusCode ? null : text;
                if (!response.IsSuccessStatusCode)
                    throw new RefusedException(text);
                return User.DeserializeOrNew(text);
            }
            finally
            {
                busy = false;
                OnVerifying?.Invoke(false);
            }
        }

        class RefusedException : Exception
        {
            public RefusedException(string reason) : base(reason) { }
        }

        /// <summary>
        /// Works out the modules' status for this device, takes the edition of the first module
        /// activated here on a valid order that names one, unexpired ones first (else the None
        /// edition), and tells the protected commands. True while that edition's licence is valid.
        /// </summary>
        public bool CheckLicences()
        {
            H0V.Mn5(ActiveAccount);
            QvxApp.ActualVersion = ActiveAccount.Modules?.Where(m => m.WMu()).OrderBy(m => m.HMl()).Select(FromModule).FirstOrDefault(v => v != QvxApp.OemConfig.None) ?? QvxApp.OemConfig.None;
            PPQDeModuleBoard.Set(QvxApp.ActualVersion);
            return QvxApp.ActualVersion.Activation?.KM3() == true;
        }

        /// <summary>
        /// True where the edition allows the module (the licence gate of the portal searches).
        /// </summary>
        public bool zBW(Installation module)
        {
            return QvxApp.ActualVersion.Supports(module);
        }

        /// <summary>
        /// The account a portal search signs in with: the tour portal user for the tour portal,
        /// none for the others.
        /// </summary>
        public string GetPortalAccount(eSearchWhere portal)
        {
            return portal == eSearchWhere.easyROUTES ? QvxApp.OemConfig.GetTourenPortalUser : string.Empty;
        }

        /// <summary>
        /// A demo module gives the demo edition for as long as laR.Yvv accepts its start date.
        /// </summary>
        static VersionResults FromModule(H0V module)
        {
            if (!module.cMI())
                return VersionFactory.FromActivation(module);
            try
            {
                var demoModule = laR.Yvv(module.Id, module.Created);
                demoModule.ActivationStatus = module.ActivationStatus;
                demoModule.Activation = module.Activation;
                var demo = new laR();
                demo.t4Sr(demoModule);
                return demo;
            }
            catch (Exception)
            {
                return QvxApp.OemConfig.None;
            }
        }
    }
}
