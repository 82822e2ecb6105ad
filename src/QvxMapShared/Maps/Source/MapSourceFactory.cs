using System.IO;
using System.Linq;
using Eto.Drawing;
using QvX;
using QvX.Db;
using QvX.Geo;

namespace QvxMapShared.Maps.Source
{
    public static class MapSourceFactory
    {
        /// <summary>
        /// Loads a map image file (any image Eto reads) and its calibration from the world file
        /// beside it, if there is one. A calibrated map gets its outline and area.
        /// </summary>
        public static MapItem LoadImageMap(string file, ReportProgressDelegate reportProgress)
        {
            reportProgress?.Invoke(Path.GetFileName(file), eReportStatus.Busy, 0);
            var map = new MapItem { Name = Path.GetFileNameWithoutExtension(file), Url = Path.GetFullPath(file) };
            using (var bitmap = new Bitmap(file))
                map.PixelSize = bitmap.Size;

            string wfile = Worldfile.Find(file);
            if (wfile != null)
                Worldfile.ApplyCalPointsFromWorldfile(map, wfile);

            var cali = map.Calibration;
            if (cali.IsCalibrated)
            {
                int w = map.PixelSize.Width, h = map.PixelSize.Height;
                cali.BoundingPolygon = new[] { (0, 0), (w, 0), (w, h), (0, h) }.Select(p => cali.ToCoordinate(p.Item1, p.Item2)).ToList();
                map.SetArea(new LocationArea(cali.BoundingPolygon.Max(c => c.Latitude), cali.BoundingPolygon.Min(c => c.Longitude), cali.BoundingPolygon.Min(c => c.Latitude), cali.BoundingPolygon.Max(c => c.Longitude)));
            }
            return map;
        }
    }
}
