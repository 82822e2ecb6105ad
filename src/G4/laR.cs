/*
 * A demo edition that reports Wac.Soft and the demo article number. Yvv builds a 25-day demo
 * module with one allowed activation and rejects one created too long ago; Iv2 builds a demo
 * starting today, already activated, and attaches it.
 */
using QvxUserShared;
using System;

namespace G4
{
    public class laR : zaL
    {
        public override Wac o4SN() { return Wac.Soft; }
        public static H0V Yvv(int id, DateTime created)
        {
            var module = new H0V { QvArticleNo = VSI.waA7, Serial = "#DEMO:-" + id.ToString() + "-1001", Created = created, MaxUsage = 1, UsageDays = 25 };
            // A demo created more than 26 days before now throws; for example, one created 25 days
            // ago at midnight still passes.
            if (created.AddDays(module.UsageDays + 1) < DateTime.Now)
                throw new Exception("Demo expired");
            return module;
        }

        public static laR Iv2()
        {
            var module = Yvv(123, DateTime.Today);
            module.ActivationStatus = QvxUserShared.User.ModuleActivationStatus.Activated;
            // The activation is created today, so Expires is today plus 25 days.
            var activation = new X61 { Created = DateTime.Today };
            module.Activation = activation;
            var demo = new laR();
            demo.t4Sr(module);
            return demo;
        }

        public override string Name { get { return $"DrasaZa X {LanraVia.Localization.AppResources.Demo}"; } }
        public override string QvArticleNo { get { return VSI.waA7; } }

        /// <summary>
        /// Appends the expiry text from hMX to the name.
        /// </summary>
        public override string ToString() { return Name + $" ({x4Sq().hMX()})"; }
    }
}
