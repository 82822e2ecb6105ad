using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace QvX
{
    public static class HelperWeb
    {
        /// <summary>
        /// What a download is for.
        /// </summary>
        public enum eWhat
        {
            SoftwareInfo,
            Search,
        }

        public class DownloadResult
        {
            public bool IsOk { get; set; }
            public string ResultAsString { get; set; }
            public string ErrorMessage { get; set; }
        }

        static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Gets the text at url. A failed request or an answer other than success gives IsOk
        /// false and the reason.
        /// </summary>
        public static async Task<DownloadResult> DownloadAsyncResult(string url, eWhat what)
        {
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(url))
                {
                    string text = await response.Content.ReadAsStringAsync();
                    return new DownloadResult { IsOk = response.IsSuccessStatusCode, ResultAsString = text, ErrorMessage = response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase };
                }
            }
            catch (Exception ex)
            {
                return new DownloadResult { ErrorMessage = ex.Message };
            }
        }
    }
}
