using Eto.Forms;
using G4;
using QvxUserShared;
using QvxUserShared.QvxPremium;

namespace QvxAppShared
{
    /// <summary>
    /// A command that belongs to a licensed module: it is enabled only while the edition allows
    /// the module, and PPQDeModuleBoard.RemoveControl drops its menu entry where the edition
    /// doesn't.
    /// </summary>
    public class ProtectedCommand : Command, IPermissionHolder
    {
        public Installation Allowed { get; set; }

        public Installation AllowedInitially { set => Allowed = value; }

        public void SetAllowed(VersionResults product)
        {
            Enabled = product.ModuleTypeSupports(Allowed);
        }
    }
}
