using System;
using System.Collections.Generic;
using System.Linq;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;
using QvX.Geo;

namespace QvX.Maps.Projection
{
    /// <summary>
    /// How a map is placed: by its calibration points alone (a datum may be chosen), or by
    /// points in the grid of given projection parameters.
    /// </summary>
    public enum CalMode
    {
        Calpoints,
        Paramsgiven,
    }

    /// <summary>
    /// Places the pixels of a map image: calibration points pair a pixel (MapPoint) with a
    /// position (GeoPoint: longitude and latitude, or grid numbers in the coordinate system of the
    /// projection parameters). An affine fit through the points gives the position of any pixel.
    /// </summary>
    public class CalibrationInfo
    {
        /// <summary>
        /// X and Y, each missing (null) until known.
        /// </summary>
        public class PointXY
        {
            public double? X { get; set; }
            public double? Y { get; set; }

            public bool IsOk => X.HasValue && Y.HasValue;
        }

        public class CalibrationPoint
        {
            public PointXY GeoPoint { get; set; } = new PointXY();
            public PointXY MapPoint { get; set; } = new PointXY();

            /// <summary>
            /// A point at latitude and longitude (GeoPoint X is the longitude, Y the latitude) on
            /// pixel x, y.
            /// </summary>
            public static CalibrationPoint Create(double lat, double lon, double x, double y)
            {
                return new CalibrationPoint
                {
                    GeoPoint = new PointXY { X = lon, Y = lat },
                    MapPoint = new PointXY { X = x, Y = y },
                };
            }
        }

        string _projParams = GeographicCoordinateSystem.WGS84.Name;

        public List<CalibrationPoint> CalibrationPoints { get; set; } = new List<CalibrationPoint>();

        public CalMode CalMode { get; set; }

        /// <summary>
        /// The GeoPoints are longitude and latitude (WGS 84); otherwise grid numbers.
        /// </summary>
        public bool CalPointsAreLatLon { get; set; } = true;

        /// <summary>
        /// The map places itself and needs no calibration.
        /// </summary>
        public bool DontNeedThis { get; set; }

        /// <summary>
        /// The outline of the map image, its corners in WGS 84, or null.
        /// </summary>
        public List<Coordinate> BoundingPolygon { get; set; }

        public bool IsCalibrated => ReasonIfCaliNotOk == null;

        /// <summary>
        /// Why the points place no pixel: fewer than 3 valid points, all on one line, or grid
        /// numbers without a projection. Null when they do.
        /// </summary>
        public string ReasonIfCaliNotOk
        {
            get
            {
                int count = ValidPoints.Count();
                if (count < 3)
                    return "too few valid points: " + count + " of at least 3";
                if (!TryFit(out _, out _))
                    return "the points lie on one line";
                if (!CalPointsAreLatLon && !(ProjParams.Find(_projParams) is ProjectedCoordinateSystem))
                    return "grid numbers need a projection";
                return null;
            }
        }

        public override string ToString()
        {
            return CalMode + ": " + ValidPoints.Count() + " points, " + (CalPointsAreLatLon ? GeographicCoordinateSystem.WGS84.Name : _projParams);
        }

        /// <summary>
        /// The name of the coordinate system (see ProjParams) of the grid numbers.
        /// </summary>
        public string ToProjParams()
        {
            return _projParams;
        }

        public void SetProjParams(string projParams)
        {
            _projParams = projParams;
        }

        /// <summary>
        /// The WGS 84 position of pixel x, y through the fit of the points. Only while
        /// IsCalibrated.
        /// </summary>
        public Coordinate ToCoordinate(double x, double y)
        {
            TryFit(out double[] fx, out double[] fy);
            double gx = fx[0] * x + fx[1] * y + fx[2];
            double gy = fy[0] * x + fy[1] * y + fy[2];
            if (CalPointsAreLatLon || !(ProjParams.Find(_projParams) is ProjectedCoordinateSystem grid))
                return new Coordinate(gy, gx);
            var (lon, lat) = new CoordinateTransformationFactory().CreateFromCoordinateSystems(grid, GeographicCoordinateSystem.WGS84).MathTransform.Transform(gx, gy);
            return new Coordinate(lat, lon);
        }

        IEnumerable<CalibrationPoint> ValidPoints => CalibrationPoints.Where(p => p.GeoPoint.IsOk && p.MapPoint.IsOk);

        // Least squares fit of geo X and geo Y, each as a * pixel x + b * pixel y + c. False when
        // the pixels lie on one line, so that no fit exists.
        bool TryFit(out double[] fx, out double[] fy)
        {
            var points = ValidPoints.ToList();
            double mx = points.Average(p => p.MapPoint.X.Value);
            double my = points.Average(p => p.MapPoint.Y.Value);
            double sxx = points.Sum(p => Math.Pow(p.MapPoint.X.Value - mx, 2));
            double syy = points.Sum(p => Math.Pow(p.MapPoint.Y.Value - my, 2));
            double sxy = points.Sum(p => (p.MapPoint.X.Value - mx) * (p.MapPoint.Y.Value - my));
            double det = sxx * syy - sxy * sxy;
            fx = Solve(points, p => p.GeoPoint.X.Value, mx, my, sxx, syy, sxy, det);
            fy = Solve(points, p => p.GeoPoint.Y.Value, mx, my, sxx, syy, sxy, det);
            return det > 1e-9 * sxx * syy;
        }

        static double[] Solve(List<CalibrationPoint> points, Func<CalibrationPoint, double> value, double mx, double my, double sxx, double syy, double sxy, double det)
        {
            double mv = points.Average(value);
            double sxv = points.Sum(p => (p.MapPoint.X.Value - mx) * (value(p) - mv));
            double syv = points.Sum(p => (p.MapPoint.Y.Value - my) * (value(p) - mv));
            double a = (sxv * syy - syv * sxy) / det;
            double b = (syv * sxx - sxv * sxy) / det;
            return new[] { a, b, mv - a * mx - b * my };
        }
    }
}
