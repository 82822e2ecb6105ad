using Newtonsoft.Json;
using System;
using System.IO;

namespace QvxAppShared
{
    /// <summary>
    /// The program's settings, kept as JSON in the user's application-data folder.
    /// </summary>
    public class AppSettings
    {
        public class GeneralSettings
        {
            public bool SendBugReports { get; set; }
            public bool AutomaticCheckForNewModules { get; set; } = true;
            /// <summary>
            /// The account and licence service (stubs/Services stands in for it on this machine).
            /// </summary>
            public string AccountServiceUrl { get; set; } = "http://127.0.0.1:7031/";
        }

        public GeneralSettings General { get; set; } = new GeneralSettings();

        public static string Folder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "DrasaZaX");

        static string FileName => Path.Combine(Folder, "settings.json");

        public static AppSettings Load()
        {
            return File.Exists(FileName) ? JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(FileName)) : new AppSettings();
        }

        public void Save()
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(FileName, JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }
}
