using SQLite;
using System;
using System.IO;

namespace QvX.Db
{
    /// <summary>
    /// A database of the program: an SQLite file with the tables of Schema.sql (categories,
    /// marks, addresses), or an offline vector map (.qmv) whose points of interest are its marks.
    /// </summary>
    public class ViewModel
    {
        public ViewModel(string fileName)
        {
            FileName = fileName;
            Name = Path.GetFileNameWithoutExtension(fileName);
            Connection = new SQLiteConnection(fileName, false);
            using (var schema = new StreamReader(typeof(ViewModel).Assembly.GetManifestResourceStream("QvX.Db.Schema.sql")))
            {
                foreach (string statement in schema.ReadToEnd().Split(';'))
                {
                    if (!string.IsNullOrWhiteSpace(statement))
                    {
                        Connection.Execute(statement);
                    }
                }
            }
        }

        public string Name { get; }

        public string FileName { get; }

        public SQLiteConnection Connection { get; }

        /// <summary>
        /// An offline vector map: the search looks for its points of interest, not for marks.
        /// </summary>
        public static bool IsQmv(ViewModel db)
        {
            return db != null && string.Equals(Path.GetExtension(db.FileName), ".qmv", StringComparison.OrdinalIgnoreCase);
        }
    }
}
