using Eto.Drawing;
using Eto.Forms;
using LanraVia.Localization;
using QvxAccount;
using QvxAppShared.Search;
using QvxUserShared;
using QvxUserShared.QvxPremium;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QvxAppShared
{
    /// <summary>
    /// The main form: the active map window's map view, the right-hand panel area and the menu.
    /// </summary>
    public class MainWindow : Form
    {
        /// <summary>
        /// The panels the right-hand area can show, by name.
        /// </summary>
        readonly Dictionary<string, Func<Control>> panels = new Dictionary<string, Func<Control>>();

        readonly StackLayout right = new StackLayout { Visible = false, HorizontalContentAlignment = HorizontalAlignment.Stretch };

        public CheckButton SearchCheckButton { get; } = new CheckButton();

        public MainWindow()
        {
            Size = new Size(1200, 800);
            var search = new ProtectedCommand { Allowed = Installation.Search, MenuText = AppResources.TextSearch };
            search.Executed += (s, e) => MultiSearchControl.SetVisible(!SearchCheckButton.Checked);
            PPQDeModuleBoard.Add(search);
            Menu = new MenuBar
            {
                Items =
                {
                    new ButtonMenuItem
                    {
                        Text = AppResources.TextAccount,
                        Items = { new ButtonMenuItem((s, e) => AccountPanel.OpenAccountDialog()) { Text = AppResources.AccountManage + "..." } },
                    },
                    new ButtonMenuItem { Text = "View", Items = { search } },
                },
                QuitItem = new Command((s, e) => Application.Instance.Quit()) { MenuText = "Quit" },
            };
            panels[nameof(MultiSearchControl)] = () => MultiSearchControl.InstanceCreate;
            SearchCheckButton.Text = AppResources.TextSearch;
            SearchCheckButton.Click += (s, e) => MultiSearchControl.SetVisible(SearchCheckButton.Checked);
            Content = new TableLayout(
                new TableRow(new TableLayout(new TableRow(SearchCheckButton, null))),
                new TableRow(new TableLayout(new TableRow(
                    new TableCell(QvxApp.MapsManager.Active._mapControlQvm3 as Control, true),
                    new TableCell(right)))) { ScaleHeight = true });
            Closed += (s, e) => QvxApp.Settings.Save();
        }

        /// <summary>
        /// Shows or hides the panel with the given name at the position; it is created the first
        /// time it is shown. The area is visible while one of its panels is.
        /// </summary>
        public void SetPanelVisible(MainWindowLayoutPosition position, string name, bool visible)
        {
            var panel = right.Items.Select(i => i.Control).FirstOrDefault(c => c.ID == name);
            if (panel == null && visible)
            {
                panel = panels[name]();
                panel.ID = name;
                right.Items.Add(panel);
            }
            if (panel != null)
                panel.Visible = visible;
            right.Visible = right.Items.Any(i => i.Control.Visible);
        }
    }
}
