using QvX.Geo;
using SQLite;
using System;

namespace QvX.Db
{
    /// <summary>
    /// A mark with a position: a row of a database's marks table (Schema.sql), an address, or a
    /// place found online.
    /// </summary>
    [Table("marks")]
    public class Waypoint : IMark
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// What kind of mark the row is: waypoint, track, map and so on.
        /// </summary>
        [Column("type")]
        public EnumsConsts.eDatatypes Datatype { get; set; } = EnumsConsts.eDatatypes.Waypoints;

        public string Name { get; set; }

        public string Info { get; set; }

        public double Lat { get; set; }

        public double Lon { get; set; }

        /// <summary>
        /// The category the mark is in; 0 for none.
        /// </summary>
        public int Idcat { get; set; }

        public bool Deleted { get; set; }

        public DateTime? Datetime { get; set; }

        public string Source { get; set; }

        [Ignore]
        public Coordinate Coordinate => new Coordinate(Lat, Lon);
    }
}
