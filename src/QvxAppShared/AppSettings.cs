using LanraVia.Search;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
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

        public class SearchSettings
        {
            /// <summary>
            /// The options of the last search.
            /// </summary>
            public SearchParameter Parameter { get; set; } = new SearchParameter();

            /// <summary>
            /// The what3words lookup service.
            /// </summary>
            public string What3WordsUrl { get; set; } = "http://127.0.0.1:7031/what3words";

            /// <summary>
            /// The content portals' place search.
            /// </summary>
            public string PortalUrl { get; set; } = "http://127.0.0.1:7031/portal";
        }

        public SearchSettings Search { get; set; } = new SearchSettings();

        /// <summary>
        /// The program's databases: paths of SQLite files (tables in QvX/Db/Schema.sql).
        /// </summary>
        public List<string> Databases { get; set; } = new List<string>();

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
