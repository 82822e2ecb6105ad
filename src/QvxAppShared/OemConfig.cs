using QvxUserShared;
using System.Collections.Generic;

namespace QvxAppShared
{
    /// <summary>
    /// What this build of the program sells and where: its editions, the edition without a
    /// licence, and the shop.
    /// </summary>
    public class OemConfig
    {
        public List<VersionResults> AllQvxVersions { get; } = new List<VersionResults>
        {
            new BasicEdition(), new StandardEdition(), new PlusEdition(), new ProEdition(), new PremiumEdition(), new BusinessEdition(), new EnterpriseEdition(),
        };

        /// <summary>
        /// Runs without an activation: the licensed modules are blocked.
        /// </summary>
        public VersionResults None { get; } = new RestrictedVersion();

        public string ShopName => "mapshop.example";
        public string ShopUrl(string articleNo) => "https://www.mapshop.example/go?" + articleNo;
        public string ShopRenewalCoupon => "";
        public bool ShowControlsNotAllowed => false;

        /// <summary>
        /// The user this build signs in with at the tour portal: none.
        /// </summary>
        public string GetTourenPortalUser => "";
    }
}
