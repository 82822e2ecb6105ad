/*
 * Holds one licensed module as read from JSON and works out its expiry and activation state.
 * Expires is the current Activation's creation time plus UsageDays, and aMT, HMl, TMo and hMX all
 * derive from it. Mn5 recomputes ActivationStatus for each module of a user through
 * UpdateActivationStatus. That method first drops pending entries via XnS, then picks a status
 * from the order status, the lock flag, device and client ids, and sibling modules with the same
 * article number. The predicates at the end combine these into the validity checks.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using QvxUserShared;
using LanraVia.Localization;

namespace G4
{
    public class H0V : IEquatable<H0V>
    {
        [JsonProperty("Id")]
        public int Id { get; set; }
        [JsonProperty("Updated")]
        public DateTime Updated { get; set; }
        [JsonProperty("Created")]
        public DateTime Created { get; set; }
        [JsonProperty("ClientId")]
        public int ClientId { get; set; }
        [JsonProperty("Serial")]
        public string Serial { get; set; }
        [JsonProperty("QvArticleNo")]
        public string QvArticleNo { get; set; }
        [JsonProperty("MaxUsage")]
        public int MaxUsage { get; set; }
        [JsonProperty("Locked")]
        public short Locked { get; set; }
        [JsonProperty("UsageDays")]
        public int UsageDays { get; set; }
        [JsonProperty("DownloadLink")]
        public string DownloadLink { get; set; }
        [JsonProperty("DownloadInfo")]
        public string DownloadInfo { get; set; }

        string _Name;
        [JsonProperty("Name")]
        public string Name
        {
            // An empty name is filled once from the article number and cached in _Name.
            get
            {
                //Backward compatability
                if (string.IsNullOrEmpty(_Name))
                    _Name = ArticleNumberHelper.GetArticleName(QvArticleNo);
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        [JsonProperty("OrderStatus")]
        public string OrderStatus { get; set; }
        [JsonProperty("ActivationStatus")]
        public User.ModuleActivationStatus ActivationStatus { get; set; }
        [JsonProperty("Activations")]
        public List<X61> Activations { get; set; } = new List<X61>();
        [JsonProperty("Activation")]
        public X61 Activation { get; set; }

        /// <summary>
        /// For the listed map articles, a UsageDays of zero becomes 365; other articles keep zero,
        /// which leaves Expires at its default.
        /// </summary>
        internal void gnU()
        {
            switch (QvArticleNo)
            {
                case VSI.QvXMapLight:
                case VSI.QvXMap:
                case VSI.QvXMapPro:
                case VSI.QvXMapStreets:
                case VSI.QvXMapRally:
                    if (UsageDays == 0) UsageDays = 365;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Both mutators set activationsChanged, which UpdateActivationStatus clears again.
        /// </summary>
        public void Yne(X61 activation)
        {
            Activations.Add(activation);
            activationsChanged = true;
        }

        public void mnO(List<X61> activations)
        {
            Activations = activations;
            activationsChanged = true;
        }

        /// <summary>
        /// Adds a copy of the current Activation stamped with status 6 and the current time; XnS
        /// treats status-6 entries as pending removals.
        /// </summary>
        public X61 Cn9()
        {
            X61 a = Activation.O2a();
            a.Status = 6;
            a.Created = DateTime.Now;
            Yne(a);
            return a;
        }

        /// <summary>
        /// Example: an Activation created on day 0 with UsageDays 365 expires on day 365. With no
        /// Activation or with zero UsageDays the result is default(DateTime), year 1, which aMT
        /// reads as no expiry.
        /// </summary>
        public DateTime Expires => Activation != null && UsageDays != 0 ? Activation.Created + TimeSpan.FromDays(UsageDays) : default;
        public int ActUsage => Activations.Count;

        [JsonIgnore]
        public int FMM { get => fmm; set => fmm = value; }
        /// <summary>
        /// When cM2 is set, KM3 and WMu return true regardless of order, lock or activation state.
        /// </summary>
        [JsonIgnore]
        public bool cM2 { get => unrestricted; set => unrestricted = value; }

        private bool activationsChanged;
        private int fmm;
        private bool unrestricted;

        /// <summary>
        /// Modules with activations are updated first, so the second pass, for modules without any,
        /// sees their fresh Activated status when it looks for a sibling of the same article. Each
        /// module is compared with every other module of the user, but never with itself.
        /// </summary>
        public static void Mn5(User user)
        {
            if (user.Modules == null) return;
            foreach (H0V module in user.Modules.Where(m => m.ActUsage > 0))
            {
                var mp = user.Modules.Where(m => m != module).ToList();
                module.UpdateActivationStatus(user, mp);
            }

            foreach (var module in user.Modules.Where(m => m.ActUsage == 0))
            {
                var mr = user.Modules.Where(m => m != module).ToList();
                module.UpdateActivationStatus(user, mr);
            }
        }

        public static H0V CnH()
        {
            return new H0V { cM2 = true };
        }

        /// <summary>
        /// Shallow copy: the clone shares the same Activations list and Activation object with the
        /// original.
        /// </summary>
        public H0V An4() => MemberwiseClone() as H0V;

        /// <summary>
        /// Removes each status-6 activation together with one other activation on the same device
        /// that has a different status. Example: [A(device 1, status 1), B(device 1, status 6)]
        /// ends empty. The counter caps the loop at 25 passes per entry present at the start.
        /// </summary>
        public static void XnS(H0V module)
        {
            int max = module.Activations.Count * 25;
            int cnt = 0;
            X61 pending;
            while ((pending = module.Activations.Find(a => a.Status == 6)) != null)
            {
                module.Activations.Remove(pending);
                var ac = module.Activations.Find(p => p.Status != pending.Status && p.DeviceId == pending.DeviceId);
                if (ac != null)
                    module.Activations.Remove(ac);
                cnt++;
                if (cnt > max)
                    break;
            }
        }

        private void UpdateActivationStatus(User user, List<H0V> otherModules)
        {

            // Activation is set again only on a device match below; otherwise it stays null and
            // Expires falls back to default.
            Activation = null;
            activationsChanged = false;

            XnS(this);

            // Non-demo: articles rejected by ArticleNumberHelper.IsKnown are Useless. qh7l is limited to one
            // activation, and any other limit of 1 is raised to 2.
            if (!cMI())
            {
                if (!ArticleNumberHelper.IsKnown(QvArticleNo))
                {
                    ActivationStatus = User.ModuleActivationStatus.Useless;
                    return;
                }

                if (QvArticleNo == VSI.qh7l)
                    MaxUsage = 1;
                else if (MaxUsage == 1)
                    MaxUsage = 2;
            }

            // A lock takes precedence over every activation state.
            if (cMr())
            {
                ActivationStatus = User.ModuleActivationStatus.NotAvailable;
                return;
            }

            if (Activations.Count == 0)
            {
                // Without activations, an activated sibling of the same article that has no expiry
                // makes this module Available. Otherwise the order status chooses between
                // NotActivated, Waiting and Error.
                if (otherModules.Any(m => m.QvArticleNo == QvArticleNo && m.WMD() && m.aMT()))
                    ActivationStatus = User.ModuleActivationStatus.Available;
                else if (qML())
                    ActivationStatus = User.ModuleActivationStatus.NotActivated;
                else if (PMq())
                    ActivationStatus = User.ModuleActivationStatus.Waiting;
                else
                    ActivationStatus = User.ModuleActivationStatus.Error;
            }
            else
            {
                if (Activations.Any(a => a.DeviceId == user.DeviceId))
                {
                    // The first activation for this device becomes the current one.
                    Activation = Activations.First(a => (a.DeviceId == user.DeviceId));
                    ActivationStatus = User.ModuleActivationStatus.Activated;
                    return;
                }

                // Any activation owned by a different nonzero client blocks the module, even when
                // slots remain.
                if (Activations.Any(a => a.ClientId != 0 && a.ClientId != user.ClientId))
                {
                    ActivationStatus = User.ModuleActivationStatus.ErrorOtherClient;
                    return;
                }

                // Example: MaxUsage 2 with two activations on other devices gives NotAvailable;
                // with only one, the sibling check below decides.
                if (Activations.Count >= MaxUsage)
                {
                    ActivationStatus = User.ModuleActivationStatus.NotAvailable;
                    return;
                }

                if (otherModules.Any(m => m.QvArticleNo == QvArticleNo && m.WMD()))
                    ActivationStatus = User.ModuleActivationStatus.Available;
                else
                    ActivationStatus = User.ModuleActivationStatus.NotActivated;
            }
        }

        /// <summary>
        /// True for a valid, unlocked, unexpired order that is still waiting for activation.
        /// </summary>
        public bool And() => qML() && !HMl() && !cMr() && oMQ();
        public bool WMD()
        {
            return ActivationStatus == User.ModuleActivationStatus.Activated;
        }
        //The order is waiting for activation
        public bool oMQ()
        {
            return ActivationStatus == User.ModuleActivationStatus.NotActivated;
        }
        //No expire date
        public bool aMT()
        {
            // default(DateTime) has year 1, so an Expires left at its default counts as no expiry.
            return Expires.Year < 2000;
        }
        //Module expired
        public bool HMl()
        {
            if (aMT())
                return false;
            return (Expires - DateTime.Now).TotalDays < 0;
        }
        //Demo/Try
        public bool cMI()
        {
            return QvArticleNo == VSI.waA7;
        }
        /// <summary>
        /// Only this exact order status string counts as a pending request.
        /// </summary>
        public bool PMq() { return OrderStatus == "Beantragt"; }
        //Service valid
        public bool qML() { return OrderStatus == "Approved" || OrderStatus == "Waiting for confirmation" || cMI(); }
        public bool cMr() { return Locked != 0; }
        //Is permanent license or subscription valid
        public bool KM3()
        {
            // && binds tighter than ||, so cM2 alone is enough; unlike WMu, this check also
            // requires the module to be unexpired.
            return cM2 || qML() && !cMr() && WMD() && !HMl();
        }
        //Is subscription valid
        public bool WMu()
        {
            return cM2 || qML() && !cMr() && WMD();
        }

        public double TMo()
        {
            var dd = Expires - DateTime.Now;
            // Rounded to whole days and clamped at zero, so a past expiry gives 0.
            var dd2 = Math.Round(Math.Round(dd.TotalDays));
            return dd2 > 0 ? dd2 : 0;
        }

        public string hMX()
        {
            if (aMT())
                return string.Empty;
            var dd = Expires;
            var days = TMo();
            string x;
            // Example: 0.4 days left rounds to 0 and reads as expired, 1.4 gives tomorrow, 10
            // gives the days-left text, and 45 gives month and year.
            if (days == 0)
                x = AppResources.ExpireExpired;
            else if (days < 1)
                x = AppResources.TextToday;
            else if (days < 2)
                x = AppResources.TextTomorrow;
            else if (days < 30)
                x = string.Format(AppResources.ExpireDaysLeft, (int)days);
            else
                x = string.Format(AppResources.ExpireValidUntil, dd.ToString("MMMM yyyy"));
            return x;
        }

        public override string ToString()
        {
            return QvArticleNo + ": " + Name;
        }

        public string an6()
        {
            return QvArticleNo + ": " + Serial + ": " + Name;
        }

        bool IEquatable<H0V>.Equals(H0V other)
        {
            if (other == null)
                return false;

            if (object.ReferenceEquals(this, other))
                return true;

            // Two modules are equal when ArticleNumberHelper.IsSame accepts their article numbers.
            return ArticleNumberHelper.IsSame(this.QvArticleNo, other.QvArticleNo);
        }
        public override int GetHashCode()
        {
            // Hashes only the first six characters of the article number, so a non-null article
            // number needs at least six characters; a null one hashes to 0.
            return QvArticleNo != null ? QvArticleNo.Substring(0, 6).GetHashCode() : 0;
        }

    }

}
