/*
 * Records usage events by posting them to the account service in the background. When statistics
 * are turned off, Count drops the event, except that AccountPayment is sent as
 * UsageStatisticsDisabled. It also drops every event when no account is active. Otherwise it
 * builds a JSON payload and posts it on a pool task that ignores errors.
 */
using System.Threading.Tasks;
using QvX;
using QvxAppShared;
using QvxAppShared.DrasaZaXCircle;
using QvXc.Accounts.SimpleAuthClient;

namespace G4
{
	public class UsageStatistics
	{
		/// <summary>
		/// The numeric value is what gets sent as UiElement, so changing a value changes what the
		/// server records; related events share a range such as 500s for identities and chats.
		/// </summary>
		public enum UsageElement
		{
			AppStart = 1,
			AppClose = 2, AccountLogon = 3, AccountActivateFunction = 4,
			MenuSideGridClick = 50, MenuItemClick = 51, ToolBarItemClick = 52, FlyOutItemClick = 53,
			DialogItemClick = 60, ButtonClick = 70, ButtonMarkLocationStart = 71, ButtonMarkLocationEnd = 72,
			GestureTap = 100, GestureHardTap = 101,
			NmeaReceived = 200, BlueToothDeviceAdded = 201, BluetoothDeviceSelected = 202, UsbSerialPortAdded = 203, ShareLocationStarted = 204,
			GatewayDataReceived = 300, DataHubConnectionDone = 301, DataClientConnectionDone = 302,
			LocationChanged = 400, ImageGot = 401,
			IdentityCreate = 500, IdentityDelete = 501, IdentityCopy = 502, IdentitySelect = 503, IdentityChange = 504,
			ChatCreate = 510, ChatLeave = 511, MemberAdd = 512, MemberRemove = 513, PublicShareCreate = 518,
			MapLayerChanged = 520, PoisChanged = 521, WarningsChanged = 522, PhDChanged = 523, CreateMapPoi = 524, EditMapPoi = 525,
			PlacePoiDetail = 540, PlacePoiReview = 541, PlacePoiRating = 542, PlacePoiContact = 543, PlacePoiComplain = 544, PlacePoiPrioritize = 545, PlacePoiPublicAction = 546, PlacePartnerLogo = 547,
			ItineroStar = 550, ItineroRoute = 551, 
			ProfilePhoto = 552, ProfileTakePhoto = 553,
			AccountPayment = 1000,
			AccountMaster = 1001, AccountSlave = 1002,
			AppInUse = 1004,
			HelpTopic = EicU.iA36,
			HelpMarkProblemD = EicU.PBWE,
			HelpMarkProblemI = EicU.BBm6,
			HelpMarkProblemC = EicU.hBra,
			WorkingTimeCount = 1006,
			ServerFault = 1009,
			ClientFault = 1010,
			UsageStatisticsDisabled = 999,
			Error = 666,
		}

		/// <summary>
		/// Returns before the post finishes and never reports failure. Both info strings pass
		/// through Filter_09azAZ before sending, and info2 defaults to empty.
		/// </summary>
		public static void Count(UsageElement uiElement, string info1, int int1 = 0, string info2 = "")
		{
			if (!QvxApp.Settings.General.SendUsageStatistics)
			{
				if (uiElement == UsageElement.AccountPayment)
					uiElement = UsageElement.UsageStatisticsDisabled;
				else return;
			}

			if (QvxApp.AccountManager?.ActiveAccount == null) return;

			_ = Task.Run(
				async () =>
				{
					try
					{
						// Int2 carries the app version as an int alongside the caller's int1.
						var send = new { DeviceId = QvxApp.AccountManager.ActiveAccount.DeviceId, UiElement = (int)uiElement,
							Info1 = info1.Filter_09azAZ(), Info2 = info2.Filter_09azAZ(), Int1 = int1, Int2 = (int)QvxApp.ActualVersion.GetVersion() };
						var data = send.SerialiseJsonString();

						await QvxHttpClient.PostBase(eQvXcAccountSvc.Drasazacircle_UsageMeasure, data).ConfigureAwait(false);
					}
					catch (System.Exception) { }
				});
		}
	}
}
