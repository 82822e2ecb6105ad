using QvX;
using QvX.Db;
using System;
using System.Threading.Tasks;

namespace LanraVia.Portal
{
    public static class OnlinePortal
    {
        /// <summary>
        /// Takes the full data of a tour found on a content portal. No content portal can be
        /// reached from this build, so no such tour is ever found; nothing to take.
        /// </summary>
        public static async Task FullDataDownloaded(IMarkEx tour, string data, Action<string, eReportStatus, int> report)
        {
        }
    }
}
