using Eto.Forms;
using System;
using System.Net.Http;

namespace QvxAppShared
{
    public static class BugReport
    {
        static readonly HttpClient http = new HttpClient();

        /// <summary>
        /// Sends the report to the service's bugreport route in the background; unless silent, a
        /// failure to send is shown.
        /// </summary>
        public static async void Send(string text, string subject, bool silent)
        {
            try
            {
                var url = new Uri(new Uri(QvxApp.Settings.General.AccountServiceUrl), "bugreport?subject=" + Uri.EscapeDataString(subject));
                (await http.PostAsync(url, new StringContent(text))).EnsureSuccessStatusCode();
            }
            catch (Exception ex)
            {
                if (!silent)
                    Helper.ShowMessage(ex.Message, MessageBoxType.Warning);
            }
        }
    }
}
