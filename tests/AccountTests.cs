using Eto.Forms;
using LanraVia.Localization;
using Microsoft.AspNetCore.Builder;
using QvxAccount;
using QvxAppShared;
using QvxAppShared.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace DrasaZaX.Tests
{
    /// <summary>
    /// The account dialog, against the account service stand-in started on a free
    /// loopback port.
    /// </summary>
    public class AccountTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system choose a free port; the actual port is read back from
        /// Urls.
        /// </summary>
        readonly WebApplication service = Services.Program.Start(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });

        public AccountTests()
        {
            // This runs before any panel is built, so every panel in the test talks to this test's
            // own service.
            QvxApp.Settings.General.AccountServiceUrl = service.Urls.First() + "/";
        }

        /// <summary>
        /// xUnit creates a new instance for each test, so the service is stopped after every test.
        /// </summary>
        public void Dispose() => service.StopAsync().Wait();

        static IEnumerable<Control> Tab(AccountPanel panel, int index)
        {
            // The page is selected before its children are read.
            var tabs = panel.Children.OfType<LazyTabControl>().First();
            tabs.SelectPage(index);
            return tabs.Pages[index].Children;
        }

        static ButtonWithProgress Button(IEnumerable<Control> tab, string text) => tab.OfType<ButtonWithProgress>().First(b => Inner(b).Text == text);

        static Button Inner(ButtonWithProgress button) => button.Children.OfType<Button>().First();

        static string Report(ButtonWithProgress button) => button.Children.OfType<Label>().First().Text;

        /// <summary>
        /// Fails the test if the condition is not met within 10 seconds.
        /// </summary>
        static void WaitFor(Func<bool> done) => Assert.True(SpinWait.SpinUntil(done, 10000));

        /// <summary>
        /// The e-mail and password fields, in this order.
        /// </summary>
        static TextControl[] Login(IEnumerable<Control> tab) => tab.OfType<TextControl>().Where(c => c is TextBox || c is PasswordBox).Take(2).ToArray();

        static void SignIn(IEnumerable<Control> tab, string email)
        {
            var login = Login(tab);
            login[0].Text = email;
            login[1].Text = "secret";
            var verify = Button(tab, AppResources.AccountVerify);
            Inner(verify).PerformClick();
            // The report label starts empty and gets its text when verification ends.
            WaitFor(() => Report(verify) != "");
            Assert.Equal("OK", Report(verify));
        }

        [Fact]
        public void MenuOpensTheDialogThatSignsInAndSavesOnClose()
        {
            var accountFile = Path.Combine(AppSettings.Folder, "account.json");
            var menu = QvxApp.MainWindow.Menu.Items.OfType<ButtonMenuItem>().First(m => m.Text == AppResources.TextAccount);
            ((ButtonMenuItem)menu.Items[0]).PerformClick();
            // The dialog just opened is the last DialogEx among the windows.
            var dialog = Application.Instance.Windows.OfType<DialogEx>().Last();
            var tab = Tab(dialog.Children.OfType<AccountPanel>().First(), 0);

            SignIn(tab, "job@example.org");
            var info = tab.OfType<Label>().First(l => l.Text.StartsWith("job@example.org"));
            Assert.Contains("refuses the account's module list", info.Text);

            // Asked for again while it is open, the dialog only comes to the front.
            ((ButtonMenuItem)menu.Items[0]).PerformClick();
            Assert.Same(dialog, Application.Instance.Windows.OfType<DialogEx>().Last());
            dialog.AbortButton.PerformClick();
            // The delete sits in finally, so a failed assertion does not leave an account file for
            // later tests.
            try
            {
                var saved = QvxUserShared.User.DeserializeOrNew(File.ReadAllText(accountFile));
                Assert.True(saved.Verified);
                Assert.True(saved.ClientId > 0 && saved.DeviceId > 0);
                // Signing in and saving do not change the active edition.
                Assert.Same(QvxApp.OemConfig.None, QvxApp.ActualVersion);
            }
            finally
            {
                File.Delete(accountFile);
            }
        }

        [Fact]
        public void DemoActivationIsRefusedWithTheServiceReason()
        {
            var tab = Tab(new AccountPanel(), 0);
            var demo = Button(tab, AppResources.AccountActivateDemo);
            Inner(demo).PerformClick();
            WaitFor(() => Report(demo) != "");

            Assert.Equal("Error", Report(demo));
            Assert.Contains(tab.OfType<Label>(), l => l.Text.Contains("refuses the demo activation"));
            Assert.Same(QvxApp.OemConfig.None, QvxApp.ActualVersion);
        }

        [Fact]
        public void ImportNeedsVerifiedAccountKnownArticleAndValidSerialAndIsRefused()
        {
            var panel = new AccountPanel();
            // Starting unverified keeps the import button disabled until sign-in.
            QvxApp.AccountManager.GetAccountData().Verified = false;
            var import = Tab(panel, 2);
            var fields = import.OfType<LabelTextbox>().ToArray();
            var button = Button(import, AppResources.AccountImportLic);
            // 202210 is VSI.Basic, a known article; 999999 below is not.
            fields[0].Text = "202210";
            fields[1].Text = "12CD-3M56W-8UP98-9A76N-542EZ";
            Assert.False(button.Enabled);

            SignIn(Tab(panel, 0), "import@example.org");
            Assert.True(button.Enabled);
            fields[0].Text = "999999";
            Assert.False(button.Enabled);
            fields[0].Text = "202210";
            // This is one character shorter than the accepted serial.
            fields[1].Text = "12CD-3M56W-8UP98-9A76N-542E";
            Assert.False(button.Enabled);
            fields[1].Text = "12CD-3M56W-8UP98-9A76N-542EZ";
            Assert.True(button.Enabled);

            Inner(button).PerformClick();
            WaitFor(() => import.OfType<Label>().Any(l => l.Text.Contains("refuses the import of serial numbers")));
            // A refused import adds no modules.
            Assert.Empty(QvxApp.AccountManager.GetAccountData().Modules);
        }

        [Fact]
        public void EmptyEmailKeepsVerifyDisabled()
        {
            var tab = Tab(new AccountPanel(), 0);
            var login = Login(tab);
            var verify = Button(tab, AppResources.AccountVerify);
            // The password is set first, so only the e-mail field decides the button state.
            login[1].Text = "secret";
            login[0].Text = "someone@example.org";
            Assert.True(verify.Enabled);
            login[0].Text = "";
            Assert.False(verify.Enabled);
        }
    }
}
