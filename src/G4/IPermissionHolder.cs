/*
 * Permission state typed as the aliased Installation type, which a product version result can set.
 */
using kam = QvxUserShared.QvxPremium.Installation;

namespace G4
{
	public interface IPermissionHolder
	{
        kam Allowed { get; set; }

        kam AllowedInitially { set; }

		void SetAllowed(QvxUserShared.VersionResults product);
	}
}
