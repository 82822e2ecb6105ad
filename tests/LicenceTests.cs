using Eto.Forms;
using G4;
using QvxAppShared;
using QvxUserShared;
using QvxUserShared.QvxPremium;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using Status = QvxUserShared.User.ModuleActivationStatus;

namespace DrasaZaX.Tests
{
    /// <summary>
    /// Jobs 1 and 2: the start with a saved account, the editions, module status and the
    /// maintenance period.
    /// </summary>
    public class LicenceTests
    {
        /// <summary>
        /// Activations with this device and client count as made on this machine.
        /// </summary>
        const int Device = 7, Client = 3;

        /// <summary>
        /// Each module gets one activation on this machine, dated activated, with room for two.
        /// </summary>
        static H0V Module(string articleNo, DateTime activated, int usageDays = 365, string orderStatus = "Approved") => new H0V
        {
            QvArticleNo = articleNo, Serial = "S-" + articleNo, OrderStatus = orderStatus, MaxUsage = 2, UsageDays = usageDays,
            Activations = new List<X61> { new X61 { Created = activated, DeviceId = Device, ClientId = Client } },
        };

        static User Account(params H0V[] modules) => new User { DeviceId = Device, ClientId = Client, Modules = new List<H0V>(modules) };

        /// <summary>
        /// Reads this account as saved, as the start does, and checks its licences and maintenance.
        /// </summary>
        static void LoadAndCheck(User account)
        {
            // The start reads account.json from the settings folder. It is deleted afterwards so
            // other tests start without an account.
            Directory.CreateDirectory(AppSettings.Folder);
            File.WriteAllText(Path.Combine(AppSettings.Folder, "account.json"), account.Serialize());
            try
            {
                new AccountManager().CheckLicences();
                MaintenanceCheck.Check();
            }
            finally
            {
                File.Delete(Path.Combine(AppSettings.Folder, "account.json"));
            }
        }

        [Fact]
        public void StartRunsAsTheNoneEditionWithoutAnAccount()
        {
            // Without an account the edition is OemConfig.None, and it lacks search.
            Assert.Same(QvxApp.OemConfig.None, QvxApp.ActualVersion);
            Assert.False(QvxApp.ActualVersion.Supports(Installation.Search));
            Assert.Equal("DrasaZa X", QvxApp.MainWindow.Title);
            Assert.Same(QvxApp.MainWindow, Application.Instance.MainForm);
            Assert.Contains(QvxApp.MainWindow.Menu.Items, m => m.Text == "View");
        }

        [Fact]
        public void ProgramMainStartsRunsAndEnds()
        {
            var start = new System.Diagnostics.ProcessStartInfo("dotnet", "DrasaZaX.dll") { WorkingDirectory = AppContext.BaseDirectory, RedirectStandardError = true };
            // A fresh XDG_CONFIG_HOME starts the program without saved settings or account.
            start.Environment["XDG_CONFIG_HOME"] = Directory.CreateTempSubdirectory("drasazax-start").FullName;
            using (var program = System.Diagnostics.Process.Start(start))
            {
                // Standard error is read to the end before WaitForExit, so a full pipe cannot
                // block both processes.
                string errors = program.StandardError.ReadToEnd();
                program.WaitForExit();
                Assert.True(program.ExitCode == 0, errors);
            }
        }

        [Fact]
        public void SavedAccountGivesTheEditionOfItsValidModuleOrNoneOnceExpired()
        {
            // ActualVersion is global, so it is restored for the other tests.
            var saved = QvxApp.ActualVersion;
            try
            {
                // The Standard module's period ended long ago. The Premium module, activated 10
                // days ago, gives the edition.
                LoadAndCheck(Account(Module(VSI.Standard, new DateTime(2020, 6, 1)), Module(VSI.Premium, DateTime.Now.AddDays(-10))));
                Assert.IsType<PremiumEdition>(QvxApp.ActualVersion);
                Assert.StartsWith("DrasaZa X Premium", QvxApp.ActualVersion.ToString());

                // Expired in 2021: this build is newer than the last one that period covered.
                LoadAndCheck(Account(Module(VSI.Standard, new DateTime(2020, 6, 1))));
                Assert.IsType<UnlicensedVersion>(QvxApp.ActualVersion);

                // A 25-day module, judged by Created. The activation stays 3 days old in both
                // runs, yet at 30 days the edition falls back to None.
                var demo = Module(VSI.waA7, DateTime.Now.AddDays(-3), 25);
                demo.Created = DateTime.Now.AddDays(-3);
                LoadAndCheck(Account(demo));
                Assert.IsType<laR>(QvxApp.ActualVersion);

                demo.Created = DateTime.Now.AddDays(-30);
                LoadAndCheck(Account(demo));
                Assert.Same(QvxApp.OemConfig.None, QvxApp.ActualVersion);
            }
            finally
            {
                QvxApp.ActualVersion = saved;
            }
        }

        [Fact]
        public void ModuleStatusFollowsActivationsOrderAndLimits()
        {
            // A usage period of 0 days still counts as activated.
            var mine = Module(VSI.Standard, DateTime.Now, 0);
            var unknown = Module("999999", DateTime.Now);
            var locked = Module(VSI.Plus, DateTime.Now);
            locked.Locked = 1;
            var otherClient = Module(VSI.Pro, DateTime.Now);
            // An activation by another device and client gives ErrorOtherClient.
            otherClient.Activations[0].DeviceId = 99;
            otherClient.Activations[0].ClientId = 42;
            // A limit of 1 counts as 2, so two other devices fill it.
            var full = Module(VSI.Business, DateTime.Now);
            full.MaxUsage = 1;
            // Both activations are by other devices of the same client.
            full.Activations = new List<X61> { new X61 { DeviceId = 98, ClientId = Client }, new X61 { DeviceId = 99, ClientId = Client } };
            // The Standard module without activation is Available because another Standard module
            // is activated. The Basic module without activation is NotActivated. Order status
            // decides the last two.
            var sibling = Unactivated(VSI.Standard, "Approved");
            var open = Unactivated(VSI.Basic, "Approved");
            var waiting = Unactivated(VSI.Enterprise, "Beantragt");
            var refused = Unactivated(VSI.Premium, "Cancelled");

            H0V.Mn5(Account(mine, unknown, locked, otherClient, full, sibling, open, waiting, refused));

            Assert.Equal(Status.Activated, mine.ActivationStatus);
            Assert.Equal(Status.Useless, unknown.ActivationStatus);
            Assert.Equal(Status.NotAvailable, locked.ActivationStatus);
            Assert.Equal(Status.ErrorOtherClient, otherClient.ActivationStatus);
            Assert.Equal(Status.NotAvailable, full.ActivationStatus);
            Assert.Equal(Status.Available, sibling.ActivationStatus);
            Assert.Equal(Status.NotActivated, open.ActivationStatus);
            Assert.Equal(Status.Waiting, waiting.ActivationStatus);
            Assert.Equal(Status.Error, refused.ActivationStatus);
        }

        static H0V Unactivated(string articleNo, string orderStatus)
        {
            var module = Module(articleNo, DateTime.Now, 365, orderStatus);
            module.Activations.Clear();
            return module;
        }

        [Fact]
        public void ExpiryTextTellsDaysLeftOrTheEnd()
        {
            // With 365 days each: 400 days ago is expired, 355 days ago leaves 365 − 355 = 10
            // days, and 100 days ago shows a date.
            var user = Account(Module(VSI.Premium, DateTime.Now.AddDays(-400)), Module(VSI.Pro, DateTime.Now.AddDays(-355)), Module(VSI.Plus, DateTime.Now.AddDays(-100)), Module(VSI.Basic, DateTime.Now, 0));
            H0V.Mn5(user);
            Assert.Equal("expired", user.Modules[0].hMX());
            Assert.True(user.Modules[0].HMl());
            Assert.Equal("10 days left", user.Modules[1].hMX());
            Assert.StartsWith("valid until", user.Modules[2].hMX());
            // A module with 0 usage days shows no text.
            Assert.Equal("", user.Modules[3].hMX());
            Assert.False(user.Modules[3].HMl());
        }

        [Fact]
        public void EditionFollowsTheArticleNumber()
        {
            // A suffix after the article number still gives the Basic edition.
            var module = Module(VSI.Basic + "-01", DateTime.Now);
            var edition = VersionFactory.FromActivation(module);
            Assert.IsType<BasicEdition>(edition);
            Assert.False(edition.Supports(Installation.Projects));
            Assert.True(new PremiumEdition().Supports(Installation.Projects));
            // An unknown article number and a null module both give OemConfig.None.
            Assert.Same(QvxApp.OemConfig.None, VersionFactory.FromActivation(Module("999999", DateTime.Now)));
            Assert.Same(QvxApp.OemConfig.None, VersionFactory.FromActivation(null));
        }

        [Fact]
        public void MaintenanceCoversReleasesUpToTheExpiry()
        {
            var saved = QvxApp.ActualVersion;
            // Expires 2021-06-01: the last release before it is 1.0.10.2.
            QvxApp.ActualVersion = VersionFactory.FromActivation(H0VActivated(Module(VSI.Pro, new DateTime(2020, 6, 1))));
            try
            {
                Assert.True(MaintenanceCheck.IsVersionCovered(new Version(1, 0, 10, 2)));
                Assert.False(MaintenanceCheck.IsVersionCovered(new Version(1, 0, 10, 3)));
                // The support period ended on 2021-06-01, so support is not active now.
                Assert.False(MaintenanceCheck.IsSupportActive());
            }
            finally
            {
                QvxApp.ActualVersion = saved;
            }
        }

        static H0V H0VActivated(H0V module)
        {
            H0V.Mn5(Account(module));
            return module;
        }

        [Fact]
        public void MenuLosesWhatTheEditionBlocks()
        {
            var saved = QvxApp.ActualVersion;
            QvxApp.ActualVersion = new BasicEdition();
            try
            {
                var projects = new ProtectedCommand { Allowed = Installation.Projects, MenuText = "Projects" };
                var search = new ProtectedCommand { Allowed = Installation.Search, MenuText = "Search" };
                // Projects goes because Basic blocks it, and "ß.hidden" goes too. Search and the
                // plain item stay.
                var menu = new ButtonMenuItem { Items = { projects, search, new ButtonMenuItem { Text = "ß.hidden" }, new ButtonMenuItem { Text = "Account" } } };
                PPQDeModuleBoard.RemoveControl(menu.Items);
                Assert.Equal(new[] { "Search", "Account" }, menu.Items.Select(i => i.Text));

                // A command on the board is disabled when Set gets an edition that blocks it.
                PPQDeModuleBoard.Add(projects);
                PPQDeModuleBoard.Set(new BasicEdition());
                Assert.False(projects.Enabled);
            }
            finally
            {
                QvxApp.ActualVersion = saved;
            }
        }
    }
}
