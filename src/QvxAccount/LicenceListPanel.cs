using Eto.Forms;
using QvxAppShared;
using QvxAppShared.UI;
using QvxUserShared;
using System;

using ModuleLicence = G4.H0V;
namespace QvxAccount
{
    /// <summary>
    /// The account's licences below the deactivation button: a row for each module with a box
    /// that activates or deactivates it on this device (through activationChanged). The list is
    /// filled again after each call to the account service.
    /// </summary>
    public class LicenceListPanel : Panel
    {
        readonly GridView grid = new GridView();

        public LicenceListPanel(ButtonWithProgress deactivateButton, Action<ModuleLicence, bool> activationChanged)
        {
            grid.Columns.Add(new GridColumn
            {
                DataCell = new CheckBoxCell { Binding = Binding.Delegate<ModuleLicence, bool?>(m => m.WMD(), (m, activate) => activationChanged(m, activate == true)) },
                Editable = true,
            });
            grid.Columns.Add(new GridColumn { DataCell = new TextBoxCell { Binding = Binding.Delegate<ModuleLicence, string>(m => m.ToString()) } });
            grid.Columns.Add(new GridColumn { DataCell = new TextBoxCell { Binding = Binding.Delegate<ModuleLicence, string>(m => m.Serial) } });
            grid.Columns.Add(new GridColumn { DataCell = new TextBoxCell { Binding = Binding.Delegate<ModuleLicence, string>(m => m.ActivationStatus.ToString()) } });
            grid.Columns.Add(new GridColumn { DataCell = new TextBoxCell { Binding = Binding.Delegate<ModuleLicence, string>(m => m.hMX()) } });
            QvxApp.AccountManager.OnVerifying += busy =>
            {
                if (!busy)
                    Application.Instance.Invoke(() => Reload(null));
            };
            Content = new StackLayout(deactivateButton, new StackLayoutItem(grid, true)) { Spacing = 6, HorizontalContentAlignment = HorizontalAlignment.Stretch };
        }

        /// <summary>
        /// Shows the modules of the account, or of the active account when null.
        /// </summary>
        public void Reload(User account)
        {
            grid.DataStore = (account ?? QvxApp.AccountManager.GetAccountData()).Modules;
        }
    }
}
