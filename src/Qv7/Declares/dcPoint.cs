/*
 * Plain serializable structs with settable properties, which PayloadTypeBinder returns for
 * serialized System.Drawing Point, PointF and Color names.
 */
using System;

namespace Qv7.Declares {
	//System.Drawingの名前空間に対するリフレクションエラーの回避
	[Serializable()]
	public struct PointF {
		public float X { get; set; }
		public float Y { get; set; }
	}

	[Serializable()]
	public struct Point {
		public int X { get; set; }
		public int Y { get; set; }

	}


	[Serializable()]
	public struct Color {
		public byte R { get; set; }
		public byte G { get; set; }
		public byte B { get; set; }
		public byte A { get; set; }
	}

}
