/*
 * Defines serializable geodetic records: a datum, a grid projection built on a datum, and a
 * latitude/longitude box. The datum and grid each have a method that copies their fields into the
 * matching QvX.Maps.Projection type.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace Qv7.Declares {
	[Serializable()]
	public class GeoDatum {
		public int idx;
		public short FormatNumber;
		public string name;
		public double Eccentricity;
		public double SemiMinorAxis;
		public double ReciprocalFlattening;
		public double FlatteningSquared;

		public double ShiftX;
		public double ShiftY;
		public double ShiftZ;

		public double RotationX;
		public double RotationY;
		public double RotationZ;

		public double ScaleCorrection;

		public string info;

		public string proj_params;

		/// <summary>
		/// idx, FormatNumber and proj_params are not carried into the result.
		/// </summary>
		public QvX.Maps.Projection.GeoDatum ToQvxGeoDatum(){
			return new QvX.Maps.Projection.GeoDatum{
				Name = name,
				Er = Eccentricity,
				B = SemiMinorAxis,
				Rf = ReciprocalFlattening,
				F2 = FlatteningSquared,
				Dx = ShiftX,
				Dy = ShiftY,
				Dz = ShiftZ,
				Rx = RotationX,
				Ry = RotationY,
				Rz = RotationZ,
				M = ScaleCorrection,
				Info = info
			};
		}
	} // class GeoDatum

	[Serializable()]
	public class GeoGrid {
		public string name;
		public string prefix;

		public string proj;

		public string info;
		public GeoDatum datum;

		public double k;

		public double lon_0;
		public double lat_0;

		public double lat_1;

		public double lat_2;

		public double x0;
		public double y0;

		public int epsg_no;

		/// <summary>
		/// datum must be set, since it is converted here by calling its own method; info and
		/// epsg_no are not copied.
		/// </summary>
		public QvX.Maps.Projection.GeoGrid ToQvxGeoGrid() {
			return new QvX.Maps.Projection.GeoGrid {
				Name = name,
				Prefix = prefix,
				Proj = proj,
				Datum = datum.ToQvxGeoDatum(),
				K = k,
				Lon_0 = lon_0,
				Lat_0 = lat_0,
				Lat_1 = lat_1,
				Lat_2 = lat_2,
				X0 = x0,
				Y0 = y0
			};
		}
	} // class GeoGrid

	[Serializable()]
	public class clsAreaGeo {
		public double North;  //緯度 最大値
		public double South;  //緯度 最小値
		public double West;   //経度 最小値
		public double East;   //経度 最大値

		/// <summary>
		/// Bounds start inverted, with North and East very low and South and West very high. Taking
		/// the maximum for North and East and the minimum for South and West over any real
		/// coordinate then replaces all four.
		/// </summary>
		public clsAreaGeo() {
			North = -1.0E+19;
			South = 1.0E+19;
			West = 1.0E+19;
			East = -1.0E+19;
		}
	} // class clsAreaGeo

}
