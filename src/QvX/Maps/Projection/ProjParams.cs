using System.Collections.Generic;
using System.Linq;
using ProjNet.CoordinateSystems;

namespace QvX.Maps.Projection
{
    /// <summary>
    /// The coordinate systems a calibration can name, by name: WGS 84 (the datum), WGS 84 /
    /// Pseudo-Mercator and the WGS 84 UTM zones (projections), from ProjNET.
    /// </summary>
    public static class ProjParams
    {
        public static readonly List<CoordinateSystem> All = new List<CoordinateSystem> { GeographicCoordinateSystem.WGS84, ProjectedCoordinateSystem.WebMercator }
            .Concat(Enumerable.Range(1, 60).SelectMany(zone => new[] { ProjectedCoordinateSystem.WGS84_UTM(zone, true), ProjectedCoordinateSystem.WGS84_UTM(zone, false) }))
            .ToList();

        /// <summary>
        /// The coordinate system of that name, or null.
        /// </summary>
        public static CoordinateSystem Find(string name)
        {
            return All.FirstOrDefault(cs => cs.Name == name);
        }
    }
}
