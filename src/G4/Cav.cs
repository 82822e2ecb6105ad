/*
 * Decides whether the running program may be used under the current module's maintenance period,
 * and warns the user when it may not. Check, X84 and t8K each read the module from
 * QvxApp.ActualVersion and treat a module without an expiry date as unrestricted. For an expired
 * module, FindVersionForDate maps the expiry date onto the release table D8z. Any installed or
 * candidate version newer than that release is refused with a message from ShowMaintenanceMessage.
 * Check also warns when fewer than 21 days remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Eto.Forms;
using LanraVia.Localization;
using QvxAppShared;

namespace G4
{
    public class Cav
    {
        /// <summary>
        /// Release table; the order of entries does not matter, because FindVersionForDate sorts
        /// them by Date before choosing.
        /// </summary>
        internal static List<nah> D8z = new List<nah>()  {

            Entry(new Version(1, 0, 7, 13), false, true, true, new DateTime(2020, 6, 26), "http://www.navsoftware.example/public/G4/app/_update/?ver=1007"),
            Entry(new Version(1, 0, 7, 14), true, true, false, new DateTime(2020, 8, 18), "http://www.navsoftware.example/public/G4/app/_update/?ver=1008"),
            Entry(new Version(1, 0, 7, 15), true, true, false, new DateTime(2020, 8, 19), "http://www.navsoftware.example/public/G4/app/_update/?ver=1009"),
            Entry(new Version(1, 0, 7, 16), true, true, false, new DateTime(2020, 8, 24), "http://www.navsoftware.example/public/G4/app/_update/?ver=1010"),
            Entry(new Version(1, 0, 7, 17), true, true, false, new DateTime(2020, 8, 28), "http://www.navsoftware.example/public/G4/app/_update/?ver=1011"),
            Entry(new Version(1, 0, 7, 18), true, true, false, new DateTime(2020, 8, 31), "http://www.navsoftware.example/public/G4/app/_update/?ver=1012"),
            Entry(new Version(1, 0, 7, 20), true, true, false, new DateTime(2020, 9, 11), "http://www.navsoftware.example/public/G4/app/_update/?ver=1014"),
            Entry(new Version(1, 0, 7, 21), true, true, false, new DateTime(2020, 9, 15), "http://www.navsoftware.example/public/G4/app/_update/?ver=1015"),
            Entry(new Version(1, 0, 7, 22), true, true, false, new DateTime(2020, 10, 30), "http://www.navsoftware.example/public/G4/app/_update/?ver=1016"),
            Entry(new Version(1, 0, 7, 23), true, true, false, new DateTime(2020, 11, 8), "http://www.navsoftware.example/public/G4/app/_update/?ver=1017"),
        };

        /// <summary>
        /// Builds one release record; the three flags go, in this order, to y8c, v8V and y81.
        /// </summary>
        private static nah Entry(Version version, bool critical, bool update, bool docUpdate, DateTime date, string download)
        {
            var info = new nah { Version = version };
            info.y8c(critical);
            info.v8V(update);
            info.y81(docUpdate);
            info.Date = date;
            info.Download = download;
            return info;
        }

        public static void Check()
        {
            H0V v = QvxApp.ActualVersion.x4Sq();

            var existing = HelperAssemblies.QvxAssemblyVersion;
            if (v == null)
                return;
            if (v.aMT())
                return;

            if (v.HMl())
            {
                // The newest release dated on or before the expiry is the last one covered by
                // maintenance.
                var vi = FindVersionForDate(v.Expires);
                // A running build newer than that release is outside the maintenance period, so
                // the message is shown and also passed to QvxApp.ypT.
                if (existing > vi.Version)
                {
                    var m = string.Format(AppResources.Maintenance1 + "\n" + AppResources.Maintenance2, existing, v.Expires, vi.b8e());
                    ShowMaintenanceMessage(m, v.QvArticleNo);
                    // vi.b8e() is handed to Helper.Ip7 only when the user confirms this box.
                    if (Helper.GpB(string.Format(AppResources.Maintenance3, vi.b8e()), null, MessageBoxDefaultButton.OK))
                        Helper.Ip7(vi.b8e());
                    QvxApp.ypT(m);
                }
            }
            else
            {
                // Days left are rounded to whole days: 20.4 becomes 20 and triggers the reminder,
                // while 20.6 becomes 21 and does not.
                var t = Math.Round((v.Expires - DateTime.Now).TotalDays);
                if (t < 21)
                    ShowMaintenanceMessage(string.Format(AppResources.Maintenance4, v.Name, t), v.QvArticleNo, "https://www.navsoftware.example/support#contact");
            }
        }

        /// <summary>
        /// Applies Check's rule to a given version u. It shows the message and returns false when u
        /// is newer than the last release within maintenance, and returns true for unexpired
        /// modules and modules without an expiry.
        /// </summary>
        public static bool X84(Version u)
        {
            H0V v = QvxApp.ActualVersion.x4Sq();
            if (v.aMT())
                return true;
            if (!v.HMl())
                return true;
            var vi = FindVersionForDate(v.Expires);
            if (u > vi.Version)
            {
                ShowMaintenanceMessage(string.Format(AppResources.Maintenance1, u, v.Expires), v.QvArticleNo);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false, after a message, only when the module has an expiry that has already
        /// passed.
        /// </summary>
        public static bool t8K()
        {
            H0V v = QvxApp.ActualVersion.x4Sq();
            if (v.aMT())
                return true;
            if (!v.HMl())
                return true;
            ShowMaintenanceMessage(string.Format(AppResources.SupportExpiredMessage, v.Expires), v.QvArticleNo);
            return false;
        }

        private static nah FindVersionForDate(DateTime expireDate)
        {
            // Example: with releases dated on days 10, 20 and 30 and an expiry on day 25, the
            // day-20 release wins. An expiry before day 10 still returns the day-10 release,
            // because vi starts at the earliest entry.
            var ver = D8z.OrderBy(s => s.Date);
            nah vi = ver.First();
            foreach (nah i in ver)
                if (i.Date <= expireDate)
                    vi = i;
            return vi;
        }

        /// <summary>
        /// Appends the standard maintenance footer and, when supportUrl is given, a support line.
        /// If the user confirms the box, Helper.Ip7 receives a mail link whose subject is product,
        /// which is the module's article number at every call site here.
        /// </summary>
        private static void ShowMaintenanceMessage(string msg, string product = "DrasaZa X", string supportUrl = "")
        {
            var m = msg + "\n" + AppResources.Maintenance5;
            if (!string.IsNullOrEmpty(supportUrl))
                m += "\n" + string.Format(AppResources.Maintenance6, supportUrl);
            if (Helper.GpB(m, null, MessageBoxDefaultButton.OK))
                Helper.Ip7("mailto:register@navsoftware.example?subject=" + product);
        }
    }
 
}
