using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Eto.Forms;
using QvX;
using LanraVia.Localization;
using QvX.User;
using QvxAppShared;
using QvxAppShared.Settings.Controls;
using QvxAppShared.UI;
using QvxUserShared;
using static QvxUserShared.User;
using ModuleLicence = G4.H0V;

namespace QvxAccount
{
	public class AccountPanel:Panel
	{
		/// <summary>
		/// 
		/// Startet einen modalen Dialog, der alles enthält, was im Zusammenhang mit dem Account steht.
		/// Ist der Dialog schon offen, wird er nur in den Vordergrund geholt.
		/// 
		/// </summary>
		internal static async Task ShowAccountDialog()
		{
			QvxApp.AccountManager.OnAccountDialogOpening();
			// AccountDialog is the single open instance; it is set back to null only in Dialog_Closed,
			// so a second call only brings the existing dialog to the front and keeps its edits.
			if (AccountDialog != null)
			{
				AccountDialog.Focus();
				return;
			}
			TheAccountDataCouldChanged = false;
			var panel = new AccountPanel();
			AccountDialog = new DialogEx(AppResources.TextAccount + HelperX.GetAssemblyVersion(System.Reflection.Assembly.GetExecutingAssembly()), AppResources.AccountManage, panel, Icons.User);
			AccountDialog.SetLink(AppResources.TextVisitQvShop, "http://www.mapshop.example/" + (LocalizedStrings.IsGerman ? "de" : "com"));
			AccountDialog.Size = new Eto.Drawing.Size(DialogWidth, 600);
			AccountDialog.Resizable = true;
			AccountDialog.CreateLayout();
			AccountDialog.AbortButton.Text = AppResources.CloseButton;
			AccountDialog.Closed += Dialog_Closed;
			AccountDialog.Closing += Dialog_Closing;
			// Awaiting the modal call keeps this method pending until the dialog closes; the
			// Closed handler runs first and does the saving.
			await AccountDialog.ShowModalAsync();
		}

		/// <summary>
		/// Opens the account dialog on the UI thread.
		/// </summary>
		public static void OpenAccountDialog()
		{
			// Marshals onto the UI thread because callers such as
			// CheckForNewModulesAndQvxAppVersion may run elsewhere. The returned task is not
			// awaited, so exceptions from the dialog do not reach the caller.
			Application.Instance.Invoke(() =>
			{
				ShowAccountDialog();
			});
		}

		/// <summary>
		/// Set by any edit or server action in the dialog; read once in Dialog_Closed to decide
		/// whether to save.
		/// </summary>
		private static bool TheAccountDataCouldChanged;
		private static DialogEx AccountDialog;
		/// <summary>
		/// Static because UpdateGui and the click handler of the user tab reach it; each new user
		/// tab replaces it.
		/// </summary>
		private static ButtonWithProgress ActivateButton;//Knopf zum Aktivieren der neuen Module
		private const int DialogWidth = 700;
		private const int LabelWidth = 600;
		/// <summary>
		/// Last new-module count the user was told about, so the same count is not asked about
		/// twice. A different count, higher or lower, asks again.
		/// </summary>
		private static int ModulesCountNotified = 0;

		/// <summary>
		/// indicates that the account data could have changed
		/// </summary>
		private void CheckIfAccountdatachanged()
		{
			TheAccountDataCouldChanged = true;
		}

		internal static void ShowNoLicenceFound(string articleNo, string articleName, ModuleUsageAllowed usage, ProductLine variant = ProductLine.Navi)
		{
			// Placeholders: {0} article number, {1} article name, {2} usage, {3} product line,
			// which stays empty for Navi so the default line is not shown.
			if (Helper.AskYesNo(string.Format(AppResources.AccountArticleNoLicFound + "\r\n\r\n" + AppResources.AccountAskGotoShop + "\r\n{3}", articleNo, articleName, usage.ToString(), variant == ProductLine.Navi ? "" : variant.ToString()), null, MessageBoxDefaultButton.Yes))
			{
				Helper.OpenUrl("https://www.mapshop.example/go?" + articleNo);
			}
		}

		internal static void ShowVersionNeeded(string articleNo, string functionName, ProductLine variant = ProductLine.Navi)
		{
			// Arguments fill the format as {0} product line, {1} article number, {2} function
			// name.
			if (Helper.AskYesNo(string.Format(AppResources.AccountQvxVersionNeededForFunktion + "\r\n\r\n" + AppResources.AccountAskGotoShop, variant, articleNo, functionName), null, MessageBoxDefaultButton.Yes))
			{
				Helper.OpenUrl("https://www.mapshop.example/go?" + articleNo);
			}
		}

		public AccountPanel()
		{
			// Tabs are built lazily, so each Create... method runs only when its page is first
			// shown. The event subscriptions inside them are made at that point.
			var tabControl = new LazyTabControl();

			//the account page
			tabControl.Pages.Add(CreateUserPage());

			//manage my devices
			tabControl.Pages.Add(CreateMyDevicesTab());

			//manual import of licences
			tabControl.Pages.Add(CreateManualImportTab());

			//login for the partner subscription
			tabControl.Pages.Add(CreateTourenfahrerLoginPage());


			// The account tab comes first, so the dialog opens on the login fields.
			tabControl.SelectPage(0);

			Content = tabControl;
			Padding = 6;

		}


		private LazyTabPage CreateAccountPage()
		{
			return LazyTabPage.CreateForControl(CreateAccountTab, AppResources.TextAccount, true);
		}
		private LazyTabPage CreateUserPage()
		{
			return LazyTabPage.CreateForControl(CreateUserTab, AppResources.TextAccount, true);
		}
		private LazyTabPage CreateMyDevicesTab()
		{
			return LazyTabPage.CreateForControl(CreateLicenseTab, AppResources.AccountMyLicenses, false);
		}

		private LazyTabPage CreateManualImportTab()
		{
			return LazyTabPage.CreateForControl(CreateManualImportControl, AppResources.AccountManualImport, true);
		}

		private LazyTabPage createAusportDPage()
		{
			return LazyTabPage.CreateForControl(createAusport7Control, "Ausport", true);
		}
		/// <summary>
		/// Login page for the Tourenfahrer subscription
		/// </summary>
		/// <returns></returns>
		private LazyTabPage CreateTourenfahrerLoginPage()
		{
			return LazyTabPage.CreateForControl(CreateTourenfahrerLoginControl, "Tourenfahrer", true);
		}


		#region createAccountControl

		/// <summary>
		/// control shown when the account tab is open
		/// </summary>
		/// <returns></returns>
		private Control CreateAccountTab()
		{
			int WidthOfLeftColumn = 100;
			int WidthOfRightColumn = 200;
			int SaveButtonWidthColumn = 170;

			ButtonWithProgress Bverify = null;
			System.Action<bool> UpdateGui = null;
			var starttext = AppResources.AccountWelcome;
			Label LevelLabel = new Label { Text = starttext, Width = LabelWidth };
			var LiveInfoLabel = new Label { Width = LabelWidth }; //wird regelmässig aktualisiert
			// Fills in the Windows machine name as the default device name when none is stored
			// yet; the next line's textbox shows this value.
			if (string.IsNullOrEmpty(QvxApp.AccountManager.GetAccountData().Mashinename))
				QvxApp.AccountManager.GetAccountData().Mashinename = System.Environment.MachineName;

			var MaschineNameControl = new LabelTextbox(AppResources.TextDeviceName, QvxApp.AccountManager.GetAccountData().Mashinename, WidthOfLeftColumn, WidthOfRightColumn, false, false, "");
			var Bdemo = new ButtonWithProgress(AppResources.AccountActivateDemo, SaveButtonWidthColumn, true, false) { Visible = false };
			Bdemo.Click += async (a, b) =>
			{
				try
				{
					Bdemo.ReportProgress("", eReportStatus.Processing, 0);
					// The account is verified before the demo is activated, so activation uses
					// current server data.
					await QvxApp.AccountManager.VerifyAsync();
					await QvxApp.AccountManager.ActivateDemoAsync();
					CheckIfAccountdatachanged();
					Bdemo.ReportProgress("OK", eReportStatus.Ok, 0);
				}
				catch (Exception ex)
				{
					if (QvxApp.Settings.General.SendBugReports)
						BugReport.Send(HelperX.CreateExeptionMessage(ex, true, null), "Account dialog", true);
					Helper.ReportBug(ex, false, null);
					Bdemo.ReportProgress("Error", eReportStatus.Error, 0);
					// Error paths call UpdateGui(false) to re-enable the buttons, because the
					// OnVerifying event may not report the end of a failed operation.
					UpdateGui(false);
				}
			};

			// The account manager may raise events on a worker thread, so all control updates go
			// through Invoke.
			UpdateGui = busy => Application.Instance.Invoke(() =>
			{
				QvxApp.AccountManager.AnzahlNeuerModule();
				Bdemo.Visible = QvxApp.ActualVersion is G4.laR;
				Bdemo.Enabled = !busy;
				LiveInfoLabel.Text = QvxApp.AccountManager.GetStatusText();
			});
			// Closing the dialog removes this handler (AccountManager.OnAccountDialogClosed).
			QvxApp.AccountManager.OnVerifying += busy => UpdateGui(busy);
			UpdateGui(QvxApp.AccountManager.IsBusy());

			return StandardLayouts.VerticalStack(LevelLabel, Bverify, LiveInfoLabel, MaschineNameControl, Bdemo);

		}


		private Control CreateUserTab()
		{
			{
				int WidthOfLeftColumn = 100;
				int WidthOfRightColumn = 200;
				int SaveButtonWidthColumn = 170;

				ButtonWithProgress Bverify = null;
				System.Action<bool> UpdateGui = null;

				Action<object, object> ValueChangedAction = (s, v) =>
				{
					CheckIfAccountdatachanged();

					// Verify is only possible once the authentication counts as complete (IsOk),
					// which is rechecked after every keystroke.
					Bverify.Enabled = QvxApp.AccountManager.GetAuthentification().IsOk;
				};

				Authentification authentification = QvxApp.AccountManager.GetAuthentification();
				// The string arguments are property keys on the Authentification object that the
				// control binds to; they are used as written.
				var MailAddressControl = new NumericSettingControl<string>(AppResources.TextLoginEmail, authentification, "E7-mailadresse", 0, WidthOfLeftColumn, WidthOfRightColumn, false) { ValueChangedAction = ValueChangedAction };
				var AccountPasswordControl = new NumericSettingControl<string>(AppResources.TextLoginPassword, authentification, "adfklöj", 0, WidthOfLeftColumn, WidthOfRightColumn, true) { ValueChangedAction = ValueChangedAction };
				Label LevelLabel = new Label { Text = AppResources.AccountWelcome, Width = LabelWidth };
				var LiveInfoLabel = new Label { Width = LabelWidth }; //wird regelmässig aktualisiert
				if (string.IsNullOrEmpty(QvxApp.AccountManager.GetAccountData().Mashinename))
					QvxApp.AccountManager.GetAccountData().Mashinename = System.Environment.MachineName;

				var MaschineNameControl = new LabelTextbox(AppResources.TextDeviceName, QvxApp.AccountManager.GetAccountData().Mashinename, WidthOfLeftColumn, WidthOfRightColumn, false, false, "");
				// Bverify is assigned before UpdateGui first runs, because ValueChangedAction and
				// UpdateGui both dereference it.
				Bverify = new ButtonWithProgress(AppResources.AccountVerify, SaveButtonWidthColumn, true, false) { Enabled = QvxApp.AccountManager.GetAuthentification().IsOk };
				Bverify.Click += async (a, b) =>
				{
					try
					{
						Bverify.ReportProgress("", eReportStatus.Processing, 0);
						await QvxApp.AccountManager.VerifyAsync();
						CheckIfAccountdatachanged();
						Bverify.ReportProgress("OK", eReportStatus.Ok, 0);
					}
					catch (Exception ex)
					{
						Helper.ShowMessage(ex.Message, MessageBoxType.Warning);
						Bverify.ReportProgress("Error", eReportStatus.Error, 0);
						UpdateGui(false);
					}
				};
				var Bdemo = new ButtonWithProgress(AppResources.AccountActivateDemo, SaveButtonWidthColumn, true, false) { Visible = false };
				Bdemo.Click += async (a, b) =>
				{
					try
					{
						Bdemo.ReportProgress("", eReportStatus.Processing, 0);
						await QvxApp.AccountManager.ActivateDemoAsync();
						CheckIfAccountdatachanged();
						Bdemo.ReportProgress("OK", eReportStatus.Ok, 0);
					}
					catch (Exception ex)
					{
						if (QvxApp.Settings.General.SendBugReports)
							BugReport.Send(HelperX.CreateExeptionMessage(ex, true, null), "Account dialog", true);
						Helper.ReportBug(ex, false, null);
						Bdemo.ReportProgress("Error", eReportStatus.Error, 0);
						UpdateGui(false);
					}
				};
				// Stays hidden until UpdateGui finds new modules (count > 0).
				ActivateButton = new ButtonWithProgress(AppResources.ActivateAppTitle, SaveButtonWidthColumn, true, false) { Visible = false };
				ActivateButton.Click += async (a, b) =>
				{
					try
					{
						ActivateButton.ReportProgress("", eReportStatus.Processing, 0);
						// On success no Ok status is reported here; UpdateGui sets the waiting
						// count text once the busy state ends.
						await QvxApp.AccountManager.ActivateNewModulesAsync();
						CheckIfAccountdatachanged();
					}
					catch (Exception ex)
					{
						Helper.ReportBug(ex, false, null);
						ActivateButton.ReportProgress("Error", eReportStatus.Error, 0);
						UpdateGui(false);
					}
				};

				UpdateGui = busy => Application.Instance.Invoke(() =>
				{
					int abos = QvxApp.AccountManager.AnzahlNeuerModule();
					ActivateButton.Visible = abos > 0;
					ActivateButton.Enabled = !busy;
					if (!busy)
						ActivateButton.ReportProgress(abos == 0 ? "" : string.Format(AppResources.ActivateCountWaiting, abos), eReportStatus.Ok, 0);
					// A non-short-circuit & is used, so IsOk is evaluated even while busy; the
					// result is the same as with &&.
					Bverify.Enabled = !busy & QvxApp.AccountManager.GetAuthentification().IsOk;
					Bdemo.Visible = QvxApp.ActualVersion is G4.laR;
					Bdemo.Enabled = !busy;
					LiveInfoLabel.Text = QvxApp.AccountManager.GetStatusText();
				});
				// Run once at once with the current busy state, so a verification already running
				// when the tab opens disables the buttons.
				QvxApp.AccountManager.OnVerifying += busy => UpdateGui(busy); //update all controls if the last verification changed the membership information
				UpdateGui(QvxApp.AccountManager.IsBusy());

				return StandardLayouts.VerticalStack(LevelLabel, MailAddressControl, AccountPasswordControl, Bverify, LiveInfoLabel, MaschineNameControl, Bdemo, ActivateButton);

			}
		}

		#endregion

		#region createMyDevicesTabControl

		private Control CreateLicenseTab()
		{
			//Deaktivierungsknopf für die Lizenzen
			ButtonWithProgress DeactivateButton = null;
			// Width 0 lets the button size itself to its text.
			DeactivateButton = new ButtonWithProgress(QvLoc.Resources.Resources7.r6130 + "...", 0, true, false);
			DeactivateButton.Click += (a, b) =>
			{
				var deactivateThis = new ButtonMenuItem { Text = AppResources.LicDeactivateMenuThis };
				deactivateThis.Click += async (s, e) =>
				{
					if (Helper.AskOkCancel(AppResources.LicDeactivateAllThisDevice, null, MessageBoxDefaultButton.Cancel))
					{
						try
						{
							DeactivateButton.ReportProgress("", eReportStatus.Processing, 0);
							// Only activated non-demo modules are sent; demo licences are left
							// untouched by the per-device deactivation.
							var modules = QvxApp.AccountManager.GetAccountData().Modules.Where(m => m.ActivationStatus == ModuleActivationStatus.Activated && !m.cMI()).ToList();
							await QvxApp.AccountManager.DeactivateModulesAsync(modules);
							CheckIfAccountdatachanged();
							DeactivateButton.ReportProgress("", eReportStatus.Ok, 0);
						}
						catch (Exception ex)
						{
							Helper.ReportBug(ex, false, null);
							DeactivateButton.ReportProgress("Error", eReportStatus.Error, 0);
						}
					}
				};
				var deactivateAll = new ButtonMenuItem { Text = AppResources.LicDeactivateMenuAll };
				deactivateAll.Click += async (s, e) =>
				{
					if (Helper.AskOkCancel(AppResources.LicDeactivateAllDevices, null, MessageBoxDefaultButton.Cancel))
					{
						try
						{
							DeactivateButton.ReportProgress("", eReportStatus.Processing, 0);
							await QvxApp.AccountManager.DeactivateAllDevicesAsync();
							CheckIfAccountdatachanged();
							DeactivateButton.ReportProgress("", eReportStatus.Ok, 0);
						}
						catch (Exception ex)
						{
							Helper.ReportBug(ex, false, null);
							DeactivateButton.ReportProgress("Error", eReportStatus.Error, 0);
						}
					}
				};
				// The two deactivation choices appear as a context menu at the button instead of
				// acting directly.
				new ContextMenu(deactivateThis, deactivateAll).Show(DeactivateButton);
			};

			// Called by the licence list when a single module is toggled; it shares
			// DeactivateButton for progress and error display.
			Action<ModuleLicence, bool> ActivationChanged = async (module, activate) =>
			{
				try
				{
					DeactivateButton.ReportProgress("", eReportStatus.Processing, 0);
					await QvxApp.AccountManager.SetModuleActivationAsync(module, activate);
					CheckIfAccountdatachanged();
					DeactivateButton.ReportProgress("", eReportStatus.Ok, 0);
				}
				catch (Exception ex)
				{
					Helper.ReportBug(ex, false, null);
					DeactivateButton.ReportProgress("Error", eReportStatus.Error, 0);
				}
			};

			var Licences = new LicenceListPanel(DeactivateButton, ActivationChanged);
			// Reload(null) fills the list at once when the tab is first shown.
			Licences.Reload(null);
			return Licences;
		}

		#endregion

		#region createAusport7Control

		/// <summary>
		/// Import of licences from the older program version
		/// </summary>
		/// <returns></returns>
		private Control createAusport7Control()
		{
			var HintLabel = new Label { Text = AppResources.AccountImportLic7Hint1, Wrap = WrapMode.Word, Width = LabelWidth };
			var FoundLabel = new Label();
			var VerifyHintLabel = new Label { Text = QvxApp.AccountManager.GetAccountData().Verified ? "" : AppResources.AccountVerifyHint1 };
			List<ModuleLicence> FoundModules = null;

			var ImportButton = new ButtonWithProgress(AppResources.AccountImportLic, 150, false, false);
			ImportButton.Click += async (a, b) =>
			{
				try
				{
					ImportButton.ReportProgress("", eReportStatus.Processing, 0);
					// FoundModules is null until a read has succeeded; the button is enabled only
					// when it holds entries, so this is reached only after a read.
					var list = FoundModules.Select(m => new Tuple<string, string>(m.Serial, m.QvArticleNo)).ToList();
					var result = await QvxApp.AccountManager.DisplayAndImport(list);
					CheckIfAccountdatachanged();
					ImportButton.ReportProgress("", eReportStatus.Ok, 0);
					VerifyHintLabel.Text = result;
				}
				catch (Exception ex)
				{
					Helper.ReportBug(ex, false, null);
					ImportButton.ReportProgress("Error", eReportStatus.Error, 0);
				}
			};

			Action UpdateImportButton = () => Application.Instance.Invoke(() =>
			{
				// Importing needs both found modules and a verified account in this program; a
				// null list counts as zero.
				ImportButton.Enabled = FoundModules?.Count > 0 && QvxApp.AccountManager.GetAccountData().Verified;
				VerifyHintLabel.Text = QvxApp.AccountManager.GetAccountData().Verified ? "" : AppResources.AccountVerifyHint1;
			});
			QvxApp.AccountManager.OnVerifying += busy =>
			{
				if (!busy)
					UpdateImportButton();
			};
			UpdateImportButton();

			var ReadButton = new ButtonWithProgress(AppResources.AccountReadLic7, 150, true, false);
			ReadButton.Click += async (a, b) =>
			{
				try
				{
					ReadButton.ReportProgress("", eReportStatus.Processing, 0);
					string message;
					// The precheck fills message with the reason when the older version's licences
					// cannot be read; that text is shown as the error.
					if (HelperQv7.CanReadLicences7(out message))
					{
						ReadButton.Enabled = false;
						ImportButton.Enabled = false;
						FoundLabel.Text = "";
						VerifyHintLabel.Text = "";
						message = "";
						// Reading the old licence data runs off the UI thread. Only plain fields
						// are written inside, and controls are touched after the await.
						await Task.Run(() =>
						{
							var account = HelperQv7.ReadLicences7(out message);
							if (account == null)
							{
								message += ": no licence data found";
								return;
							}
							// Modules are taken only from a verified older account, and only
							// importable article numbers are kept. An unverified account leaves
							// FoundModules unchanged.
							if (account.Verified)
							{
								FoundModules = account.Modules.Where(m => ArticleNumberHelper.IsImportable(m.QvArticleNo)).ToList();
								FoundModules.ForEach(m => m.OrderStatus = "Import");
							}
						});
						ReadButton.Enabled = true;
						// The message falls back from the found list, to the reader's message, to
						// a generic "none" text.
						FoundLabel.Text = FoundModules?.Count > 0
							? AppResources.AccountImportHint1 + Environment.NewLine + string.Join(Environment.NewLine, FoundModules.Select(m => m.ToString()))
							: !string.IsNullOrEmpty(message) ? message : "No licences found.";
						UpdateImportButton();
						ReadButton.ReportProgress(message, eReportStatus.Ok, 0);
					}
					else
						ReadButton.ReportProgress(message, eReportStatus.Error, 0);
				}
				catch (Exception ex)
				{
					Helper.ReportBug(ex, false, null);
					ReadButton.ReportProgress("Error", eReportStatus.Error, 0);
				}
			};

			return StandardLayouts.VerticalStack(HintLabel, new Label(), ReadButton, FoundLabel, new Label(), ImportButton, VerifyHintLabel);
		}

		#endregion

		#region loginAllgemeinControl

		private Control CreateTourenfahrerLoginControl()
		{
			Action<object, object> ValueChangedAction = PartnerLoginValueChanged;
			Authentification authentification = QvxApp.AccountManager.GetPartnerAuthentification();

			var UsernameControl = new NumericSettingControl<string>(AppResources.TextLoginUsername, authentification, "E7-mailadresse", 0, 100, 200, false) { ValueChangedAction = ValueChangedAction };
			var PasswordControl = new NumericSettingControl<string>(AppResources.TextLoginPassword, authentification, "adfklöj", 0, 100, 200, true) { ValueChangedAction = ValueChangedAction };


			var infolabel = new Label
			{
				Text = "Tourenfahrer-Abo" + Environment.NewLine + Environment.NewLine + AppResources.TourenfahrerAboInput + Environment.NewLine,
				Width = LabelWidth
			};
			var headLink = new LinkButton { Text = Environment.NewLine + AppResources.TourenfahrerAboLink };

			headLink.Click += (a, b) =>
			{
				// The registration page is opened in the browser; the login fields above bind to
				// the partner authentication.
				Helper.OpenUrl("http://203.0.113.10:7022/login.aspx");
			};


			return StandardLayouts.VerticalStack(infolabel, UsernameControl, PasswordControl, headLink);
		}

		private void PartnerLoginValueChanged(object s, object v)
		{
			CheckIfAccountdatachanged();

		}
		#endregion

		#region createManualImportControl

		private Control CreateManualImportControl()
		{
			var Label1 = new Label { Text = AppResources.AccountManualImportHint1, Wrap = WrapMode.Word, Width = LabelWidth };
			var TemplateLabelForCodeError = new Label { Text = "" };
			var TemplateLabelForCode = new Label { Text = "" };

			int WidthOfNumberColumn = 80;
			var ImportButton = new ButtonWithProgress(AppResources.AccountImportLic, 0, true, false);

			// Placeholders show the expected length and format: 6 characters for the article
			// number, 35 for the serial.
			var Articlenumber = new LabelTextbox(AppResources.ArticleNo, "", WidthOfNumberColumn, 130, false, true, "") { Placeholder = string.Format(AppResources.CharSample, 6, "202210") };
			var Serial = new LabelTextbox(AppResources.SerialNo, "", WidthOfNumberColumn, 320, false, true, "") { Placeholder = string.Format(AppResources.CharSample, 35, "12CD-3M56W-8UP98-9A76N-542EZ") };

			Action UpdateSaveToNewLicInfoButtonControl = () =>
			{
				try
				{
					var a = ArticleNumberHelper.GetArticleName(Articlenumber.Text);
					TemplateLabelForCode.Text = a;
					// Import needs a verified account, a known article name and a serial that
					// passes SerialNumber.IsValid.
					ImportButton.Enabled = QvxApp.AccountManager.GetAccountData().Verified && !string.IsNullOrEmpty(a) && SerialNumber.IsValid(Serial.Text);
					TemplateLabelForCodeError.Text = QvxApp.AccountManager.GetAccountData().Verified ? "" : AppResources.AccountVerifyHint1;
				}
				catch (Exception)
				{
				}
			};

			Articlenumber.OnNewValue += (s) => { UpdateSaveToNewLicInfoButtonControl(); };
			Serial.OnNewValue += (s) => { UpdateSaveToNewLicInfoButtonControl(); };


			QvxApp.AccountManager.OnVerifying += busy =>
			{
				if (!busy)
					UpdateSaveToNewLicInfoButtonControl();
			};

			UpdateSaveToNewLicInfoButtonControl();

			ImportButton.Click += async (a, b) =>
			{
				try
				{
					ImportButton.ReportProgress("", eReportStatus.Processing, 0);
					// The tuple order is (serial, article number), the same order the
					// older-version import uses.
					var a1 = new List<Tuple<string, string>>() { new Tuple<string, string>(Serial.Text, Articlenumber.Text) };
					var invalid = await QvxApp.AccountManager.DisplayAndImport(a1);
					CheckIfAccountdatachanged();

					ImportButton.ReportProgress("", eReportStatus.Ok, 0);
					TemplateLabelForCodeError.Text = invalid;
				}
				catch (Exception ex)
				{
					Helper.ReportBug(ex, false, null);
					ImportButton.ReportProgress("Error", eReportStatus.Error, 0);
				}
			};

			return StandardLayouts.VerticalStack(Label1, StandardLayouts.HorizontalStack(Articlenumber, TemplateLabelForCode), Serial, ImportButton, TemplateLabelForCodeError);
		}

		#endregion

		internal static void CheckForNewModulesAndQvxAppVersion()
		{
			if (!QvxApp.Settings.General.AutomaticCheckForNewModules)
				return;//wurde vom user abgestellt

			int n = QvxApp.AccountManager.AnzahlNeuerModule();


			// Asks only when the count differs from the one last reported; with an unchanged count
			// the dialog stays quiet.
			if (n > 0 && n != ModulesCountNotified)
			{
				ModulesCountNotified = n;

				string msgM = n == 1 ? AppResources.AccountThisArticleIsNew : string.Format(AppResources.AccountTheseArticlesAreNew, n);
				if (Helper.AskYesNo(string.Format(AppResources.AccountNewArticleNotActivated, msgM, QvxApp.AccountManager.NewModulesDescription()), null, MessageBoxDefaultButton.Yes))
				{
					OpenAccountDialog();
				}
			}

		}

		/// <summary>
		/// Asks before closing if there are new modules that have not been activated yet.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void Dialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing can be cancelled when bought modules are still waiting; Ok closes anyway.
			// The count is read again after CheckLicences, which may change it.
			if (QvxApp.AccountManager.AnzahlNeuerModule() > 0)
			{
				QvxApp.AccountManager.CheckLicences();
				string msf = string.Format(AppResources.AccountNotActivatedHint, QvxApp.AccountManager.AnzahlNeuerModule(), AppResources.DialogCancel);
				e.Cancel = !Helper.AskOkCancel(msf, null, MessageBoxDefaultButton.OK);
			}
		}

		/// <summary>
		/// Will save the account data if something changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void Dialog_Closed(object sender, EventArgs e)
		{
			// Saves only when something was edited or changed on the server during this dialog.
			if (TheAccountDataCouldChanged)
				QvxApp.AccountManager.Save();
			
			// When no valid licence remains after closing, the user is offered the shop page for
			// the viewer.
			if(!QvxApp.AccountManager.CheckLicences())
			{
				const string qmeta = "http://downloads.example/viewer/info.ems";
				if (Helper.AskYesNo(AppResources.NoLicenceViewerHint, null, MessageBoxDefaultButton.Yes))
				{
					Helper.OpenUrl("https://www.mapshop.example/go?" + qmeta);
				}
			}
			QvxApp.AccountManager.OnAccountDialogClosed();

			// Clears the single instance so the next ShowAccountDialog builds a new dialog.
			AccountDialog = null;
		}
	}
}
