using G4;
using LanraVia.Portal;
using QvxUserShared;
using QvxUserShared.QvxPremium;
using System;
using System.IO;
using System.Linq;

namespace QvxAppShared
{
    /// <summary>
    /// The saved account (account.json beside the settings) and the licences it holds.
    /// </summary>
    public class AccountManager
    {
        static string FileName => Path.Combine(AppSettings.Folder, "account.json");

        public User ActiveAccount { get; private set; } = User.DeserializeOrNew(File.Exists(FileName) ? File.ReadAllText(FileName) : null);

        public User GetAccountData() => ActiveAccount;

        public void Save()
        {
            Directory.CreateDirectory(AppSettings.Folder);
            File.WriteAllText(FileName, ActiveAccount.Serialize());
        }

        /// <summary>
        /// Works out the modules' status for this device, takes the edition of the first activated
        /// module that names one (else the None edition) and tells the protected commands. True
        /// while that edition's licence is valid.
        /// </summary>
        public bool CheckLicences()
        {
            H0V.Mn5(ActiveAccount);
            QvxApp.ActualVersion = ActiveAccount.Modules?.Where(m => m.WMD()).Select(FromModule).FirstOrDefault(v => v != QvxApp.OemConfig.None) ?? QvxApp.OemConfig.None;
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
        public string MBE(eSearchWhere portal)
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
