using System;

namespace QvX.Db
{
    /// <summary>
    /// The kinds of marks a database search looks for.
    /// </summary>
    [Flags]
    public enum eSearchInWhichDbs
    {
        Maps = 1,
        mywaypoints = 2,
        Tracks = 4,
        Calctracks = 8,
        Tables = 16,
        SQLDBsAndVectorMaps = 32,
        drawings = 64,
        Bilder = 128,
        Projekte = 256,
    }

    /// <summary>
    /// The fields of a mark the search text is looked for in.
    /// </summary>
    [Flags]
    public enum eSearchDbFieldsFlags
    {
        None = 0,
        Name = 1,
        Info = 2,
        NoOnlineMaps = 4,
    }
}
