/*
 * Checks the current activation's maintenance period against a built-in table of release versions
 * and dates, and shows renewal prompts through the app's OK/Cancel dialog. Check, IsVersionCovered
 * and IsSupportActive each read QvxApp.ActualVersion.Activation and branch on its aMT and HMl
 * results. When HMl returns true, Check and IsVersionCovered map the expiry date to a release
 * through GetReleaseAt and compare that release's version with a build version. ShowRenewalMessage
 * builds the shared dialog text and opens the shop page on confirmation. Check can replace
 * QvxApp.ActualVersion with an UnlicensedVersion, so code that reads the edition after it runs
 * sees that replacement.
 */
using LanraVia.Localization;
using QvxAppShared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QvxUserShared
{
    /// <summary>
    /// Holds no instance state; every member is static and all of them share the one release table.
    /// </summary>
    public class MaintenanceCheck
    {
        /// <summary>
        /// Must stay in ascending date order is not required, since GetReleaseAt sorts, but the
        /// last entry should match the assembly version for the expiry comparison to cover the
        /// current build.
        /// </summary>
        internal static List<ReleaseInfo> releases = new List<ReleaseInfo>
        {
            new ReleaseInfo { Version = new Version(1, 0, 7, 13), Date = new DateTime(2020, 6, 26), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 14), Date = new DateTime(2020, 8, 18), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 15), Date = new DateTime(2020, 8, 19), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 16), Date = new DateTime(2020, 8, 24), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 17), Date = new DateTime(2020, 8, 28), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 18), Date = new DateTime(2020, 8, 31), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 20), Date = new DateTime(2020, 9, 11), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 21), Date = new DateTime(2020, 9, 15), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 22), Date = new DateTime(2020, 10, 30), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 23), Date = new DateTime(2020, 11, 8), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 24), Date = new DateTime(2020, 11, 21), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 25), Date = new DateTime(2020, 11, 22), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 26), Date = new DateTime(2020, 11, 30), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 27), Date = new DateTime(2020, 12, 1), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 28), Date = new DateTime(2020, 12, 2), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 7, 29), Date = new DateTime(2020, 12, 5), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 8, 2), Date = new DateTime(2020, 12, 7), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 8, 3), Date = new DateTime(2020, 12, 17), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 8, 4), Date = new DateTime(2020, 12, 22), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 8, 5), Date = new DateTime(2020, 12, 26), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 8, 6), Date = new DateTime(2021, 1, 15), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 8, 7), Date = new DateTime(2021, 1, 17), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 0), Date = new DateTime(2021, 1, 26), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 1), Date = new DateTime(2021, 1, 27), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 2), Date = new DateTime(2021, 1, 28), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 3), Date = new DateTime(2021, 1, 29), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 4), Date = new DateTime(2021, 1, 30), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 5), Date = new DateTime(2021, 2, 4), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 6), Date = new DateTime(2021, 2, 5), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 7), Date = new DateTime(2021, 2, 12), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 8), Date = new DateTime(2021, 2, 18), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 9), Date = new DateTime(2021, 3, 3), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 10), Date = new DateTime(2021, 3, 12), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 11), Date = new DateTime(2021, 3, 17), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 12), Date = new DateTime(2021, 5, 3), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 14), Date = new DateTime(2021, 5, 8), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 15), Date = new DateTime(2021, 5, 10), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 16), Date = new DateTime(2021, 5, 16), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 17), Date = new DateTime(2021, 5, 17), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 18), Date = new DateTime(2021, 5, 18), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 9, 19), Date = new DateTime(2021, 5, 26), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 10, 1), Date = new DateTime(2021, 5, 31), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 10, 2), Date = new DateTime(2021, 6, 1), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 10, 3), Date = new DateTime(2021, 6, 4), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 10, 4), Date = new DateTime(2021, 7, 26), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 10, 5), Date = new DateTime(2021, 8, 21), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 11, 0), Date = new DateTime(2021, 11, 11), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 11, 1), Date = new DateTime(2021, 11, 13), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 11, 2), Date = new DateTime(2021, 11, 14), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 11, 3), Date = new DateTime(2021, 11, 18), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 12, 0), Date = new DateTime(2021, 11, 18), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 13, 0), Date = new DateTime(2022, 4, 15), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 13, 1), Date = new DateTime(2022, 4, 16), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 14, 1), Date = new DateTime(2022, 4, 21), Download = "" },
            new ReleaseInfo { Version = new Version(1, 0, 14, 2), Date = new DateTime(2022, 4, 26), Download = "" },
        };

        /// <summary>
        /// Demo, unlimited and missing activations never prompt; expired ones compare the running
        /// build with the last release before expiry.
        /// </summary>
        public static void Check()
        {
            // The activation is read once here and reused for every branch, so a change to
            // ActualVersion during the dialogs does not affect this run.
            var activation = QvxApp.ActualVersion.Activation;
            // The running build's version is what gets compared with a release version, never the
            // activation's own data.
            var currentVersion = HelperAssemblies.QvxAssemblyVersion;
            // Without an activation there is nothing to check, so no dialog is shown and the
            // edition is left unchanged.
            if (activation == null)
            {
                return;
            }
            // A true result from cMI ends the check before any date logic runs.
            if (activation.cMI())
            {
                return;
            }
            // A true result from aMT also ends the check; the same test exempts the activation in
            // IsVersionCovered and IsSupportActive.
            if (activation.aMT())
            {
                return;
            }
            // This branch always returns, so the days-left reminder below runs only when HMl
            // returned false.
            if (activation.HMl())
            {
                // Picks the newest release published on or before the expiry date, which is the
                // last build the maintenance period covered.
                var release = GetReleaseAt(activation.Expires);
                if (currentVersion > release.Version)
                {
                    // The first dialog joins the Maintenance1 and Maintenance2 texts, fills in the
                    // running version, the expiry date and the covered release's download URL, and
                    // passes no coupon.
                    ShowRenewalMessage(string.Format(AppResources.Maintenance1 + "" + AppResources.Maintenance2, currentVersion, activation.Expires, release.GetDownloadUrl()), activation.QvArticleNo, "");
                    // The download offer appears whether or not the user opened the shop in the
                    // previous dialog.
                    if (Helper.AskOkCancel(string.Format(AppResources.Maintenance3, release.GetDownloadUrl()), null, Eto.Forms.MessageBoxDefaultButton.OK))
                    {
                        Helper.OpenUrl(release.GetDownloadUrl());
                    }
                    // Replaces the active edition with an unlicensed one for the rest of the
                    // session after the user has been told.
                    QvxApp.ActualVersion = new UnlicensedVersion();
                }
                // An expired licence running a covered build gets no message at all.
                return;
            }
            // Rounded to whole days; example: 27.6 days left rounds to 28 and shows no reminder,
            // 27.4 rounds to 27 and does.
            var daysLeft = Math.Round((activation.Expires - DateTime.Now).TotalDays);
            // A date already passed gives a negative count, which is also below 28, so the
            // reminder still shows whenever HMl returned false.
            if (daysLeft < 28)
            {
                // Only this pre-expiry reminder offers the shop renewal coupon.
                ShowRenewalMessage(string.Format(AppResources.Maintenance4, activation.Name, daysLeft), activation.QvArticleNo, QvxApp.OemConfig.ShopRenewalCoupon);
            }
        }

        /// <summary>
        /// Checks a caller-supplied version rather than the running build, and unlike Check it
        /// neither consults cMI nor replaces the active edition.
        /// </summary>
        public static bool IsVersionCovered(Version version)
        {
            // Activation is dereferenced without a null check, unlike Check.
            var activation = QvxApp.ActualVersion.Activation;
            // An activation is treated as covered when aMT returns true or HMl returns false.
            if (activation.aMT() || !activation.HMl())
            {
                // No dialog is shown on this path.
                return true;
            }
            // Same rule as Check: versions released after the covered release are refused and a
            // renewal prompt is shown.
            var release = GetReleaseAt(activation.Expires);
            // A version equal to the covered release counts as covered; only a strictly greater
            // one is refused.
            if (version > release.Version)
            {
                // This message uses Maintenance1 alone, with no download link and no second
                // dialog.
                ShowRenewalMessage(string.Format(AppResources.Maintenance1, version, activation.Expires), activation.QvArticleNo, "");
                // The caller receives false only after the user has dismissed the dialog.
                return false;
            }
            // Reached when the version is not newer than the release in force at the expiry date.
            return true;
        }

        /// <summary>
        /// Ignores versions entirely; support depends only on the aMT and HMl results.
        /// </summary>
        public static bool IsSupportActive()
        {
            // Like IsVersionCovered, this dereferences the activation directly.
            var activation = QvxApp.ActualVersion.Activation;
            // Uses the same exemption test as IsVersionCovered, so the two methods agree on which
            // activations pass without a dialog.
            if (activation.aMT() || !activation.HMl())
            {
                // No dialog is shown on this path.
                return true;
            }
            // Every call that reaches this line shows the dialog again; nothing records that it
            // was already shown.
            ShowRenewalMessage(string.Format(AppResources.SupportExpiredMessage, activation.Expires), activation.QvArticleNo, "");
            // Reached only when aMT is false and HMl is true.
            return false;
        }

        private static ReleaseInfo GetReleaseAt(DateTime date)
        {
            // Sorted by date so the last matching item is the latest release not after the given
            // date.
            var ordered = releases.OrderBy(s => s.Date);
            // If the date precedes every release, the earliest release is returned rather than
            // nothing.
            var release = ordered.First();
            // The sorted sequence is deferred, so this loop enumerates and sorts the list a second
            // time after First.
            foreach (var item in ordered)
            {
                // The comparison includes the time of day, so a release dated the same day as the
                // expiry counts only when its time is not after the expiry time.
                if (item.Date <= date)
                {
                    // Later matches overwrite earlier ones, so the final value is the last
                    // qualifying release in date order.
                    release = item;
                }
            }
            // With an empty release list, First above throws InvalidOperationException before this
            // line is reached.
            return release;
        }

        /// <summary>
        /// Every caller in this class passes the activation's article number, so the default value
        /// is not used here.
        /// </summary>
        private static void ShowRenewalMessage(string message, string articleNo = "DrasaZa X", string coupon = "")
        {
            // The shop line from Maintenance5 is always appended, using the configured shop name.
            var text = message + "" + string.Format(AppResources.Maintenance5, QvxApp.OemConfig.ShopName);
            // The coupon line is appended only when a coupon is supplied.
            if (!string.IsNullOrEmpty(coupon))
            {
                // The coupon line is added after the shop line, so it is always the last text in
                // the dialog.
                text = text + "" + string.Format(AppResources.Maintenance6, coupon);
            }
            // Confirming the dialog opens the shop page for the given article.
            if (Helper.AskOkCancel(text, null, Eto.Forms.MessageBoxDefaultButton.OK))
            {
                // The shop URL is built from the article number, so the page opened matches the
                // activation's own article.
                Helper.OpenUrl(QvxApp.OemConfig.ShopUrl(articleNo));
            }
        }
    }
}
