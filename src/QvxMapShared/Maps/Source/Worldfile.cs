using System.IO;
using System.Linq;
using QvX.Db;
using QvX.Geo;
using QvX.Maps.Projection;

namespace QvxMapShared.Maps.Source
{
    /// <summary>
    /// A world file: six numbers A, D, B, E, C, F, one a line, that take pixel x, y to map
    /// coordinates X = A * x + B * y + C and Y = D * x + E * y + F.
    /// </summary>
    public static class Worldfile
    {
        /// <summary>
        /// The world file beside an image file (map.pgw for map.png, .jgw, .tfw), else its .wld
        /// file, or null.
        /// </summary>
        public static string Find(string imagefile)
        {
            string ext = Path.GetExtension(imagefile);
            return (ext.Length > 1 ? new[] { "." + ext[1] + ext[ext.Length - 1] + "w", ".wld" } : new[] { ".wld" })
                .Select(e => Path.ChangeExtension(imagefile, e))
                .FirstOrDefault(File.Exists);
        }

        /// <summary>
        /// Replaces the map's calibration points by its four image corners placed through the
        /// world file; a file without the six numbers leaves them.
        /// </summary>
        public static void ApplyCalPointsFromWorldfile(MapItem map, string wfile)
        {
            var n = Coordinatesystems.ParseNumbers(File.ReadAllText(wfile).Replace('\n', ' ').Replace('\r', ' '));
            if (n.Count != 6)
                return;
            int w = map.PixelSize.Width, h = map.PixelSize.Height;
            map.Calibration.CalibrationPoints = new[] { (0, 0), (w, 0), (w, h), (0, h) }
                .Select(p => new CalibrationInfo.CalibrationPoint
                {
                    MapPoint = new CalibrationInfo.PointXY { X = p.Item1, Y = p.Item2 },
                    GeoPoint = new CalibrationInfo.PointXY { X = n[0] * p.Item1 + n[2] * p.Item2 + n[4], Y = n[1] * p.Item1 + n[3] * p.Item2 + n[5] },
                })
                .ToList();
        }
    }
}
