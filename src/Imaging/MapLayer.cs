using System;
using QvX.Db;
using QvX.Geo;
using QvX.Maps.Projection;

namespace Imaging
{
    /// <summary>
    /// A map shown in a map window: the map as it is loaded there, its pixels placed through
    /// the map's calibration. Raises Disposed when it is released.
    /// </summary>
    public class MapLayer : IDisposable
    {
        public MapLayer(IMarkEx markEx)
        {
            MarkEx = markEx;
        }

        public event EventHandler Disposed;

        public IMarkEx MarkEx { get; }

        /// <summary>
        /// Takes over a change made on mapex, a MapEx of the same map: for Calpoints, whether the
        /// calibration points are drawn.
        /// </summary>
        public void OnMarkChanged(MapEx mapex, WhatsChanging changing)
        {
            if (changing == WhatsChanging.Calpoints)
                (MarkEx as MapEx).ShowCalpoints = mapex.ShowCalpoints;
        }

        /// <summary>
        /// The position of a map pixel, or null while the map is not calibrated.
        /// </summary>
        public Coordinate ToCoordinate(CalibrationInfo.PointXY pixel)
        {
            var cali = (MarkEx.Mark as MapItem).Calibration;
            return cali.IsCalibrated && pixel.IsOk ? cali.ToCoordinate(pixel.X.Value, pixel.Y.Value) : null;
        }

        public void Dispose()
        {
            Disposed?.Invoke(this, EventArgs.Empty);
        }
    }
}
