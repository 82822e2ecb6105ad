using System.IO;
using Eto.Drawing;
using LanraVia.Localization;
using QvX.Geo;
using QvX.Maps.Projection;

namespace QvX.Db
{
    /// <summary>
    /// A map: its image file and the calibration that places it.
    /// </summary>
    public class MapItem : IMark
    {
        LocationArea _area;

        public string Name { get; set; }

        /// <summary>
        /// A map from a file: empty.
        /// </summary>
        public string Source => "";

        /// <summary>
        /// The map file.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Width and height of the map image in pixels.
        /// </summary>
        public Size PixelSize { get; set; }

        public CalibrationInfo Calibration { get; set; } = new CalibrationInfo();

        /// <summary>
        /// The map is of a kind the program can't show.
        /// </summary>
        public bool Qv7CantUse { get; set; }

        /// <summary>
        /// The area the map image covers (a map file holds one image, number 0), or null while it
        /// is not calibrated.
        /// </summary>
        public LocationArea Area(int image)
        {
            return _area;
        }

        public void SetArea(LocationArea area)
        {
            _area = area;
        }

        /// <summary>
        /// The map file to load again, or null with the reason in errmsg.
        /// </summary>
        public string GetFileToReload(out string errmsg)
        {
            errmsg = null;
            if (string.IsNullOrEmpty(Url))
                errmsg = AppResources.ImportHintNoFile;
            else if (!File.Exists(Url))
                errmsg = string.Format(AppResources.MessageFileNotFound, Url);
            return errmsg == null ? Url : null;
        }
    }
}
