/*
 * Resolves type names met during binary deserialization. It first asks Type.GetType for the exact
 * type and assembly pair, and only when that fails does it fall back to substring checks that map
 * known names onto current types. Several generic collection names and object names are collapsed
 * to plain object. A name that matches nothing yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

/// <summary>
/// 追加でクラスを逆シリアル化するとpointer_typeのエラ－になるため
/// エラ－防止のためにバインディング＜結合＞クラスを定義する
/// エラ－時の対処方法は、ty.FullNameから得たクラス名を経験則に
/// 参考にして、フルネームに付加して型を作るしかない
/// </summary>

namespace Imaging {
	//バインディングクラスをオーバーライドする
	public class PayloadTypeBinder : SerializationBinder {

		/// <summary>
		/// The format string puts the type name first and the assembly name second, which is the
		/// assembly-qualified order Type.GetType expects.
		/// </summary>
		public override Type BindToType(string assemblyName, string typeName) {
			//バインディングの結合を作る
			string tyName = string.Format("{1},{0}", assemblyName, typeName);
			//下記の型を記録したとき型変更が発生した場合はここに記入する
			//type name = System.Drawing.Point; ==> Qv7.Declares.Point
			//type name = System.Drawing.PointF; ==> Qv7.Declares.PointF
			//type name = System.Drawing.Color; ==> Qv7.Declares.Color
			//type name = System.Drawing.Drawing2D.DashStyle; ==> Qv7.Declares.DashStyle
			//type name = QvEnv; ==> QvEnv
			
			Type ty = Type.GetType(tyName);
			// The fallback checks run top to bottom and the first hit wins, so a pattern must stay
			// above any shorter pattern it contains: "UInt32" before "Int32", the CalibrationPoint
			// list before both the generic List test and plain CalibrationPoint, and
			// "Drawing.PointF" before "Drawing.Point".
			if (ty == null) {
				if (tyName.Contains("UInt32")) {
					ty = typeof(uint);
				} else if (tyName.Contains("Int64")) {
					ty = typeof(long);
				} else if (tyName.Contains("Int16")) {
					ty = typeof(short);
				} else if (tyName.Contains("Int32")) {
					ty = typeof(int);
				} else if (tyName.Contains("CalibrationInfo")) {
					ty = typeof(Qv7.Declares.CalibrationInfo);
				}else if (tyName.Contains("sMarkHeader")) {
					ty = typeof(Qv7.Declares.sMarkHeader);
				} else if (tyName.Contains("List`1[[CalibrationPoint")) {
					ty = typeof(List<Qv7.Declares.CalibrationPoint>);
				}else if(tyName.Contains("List`1[[System.Object")){
					ty = typeof(List<object>);
				} else if (tyName.Contains("List")||tyName.Contains("Dictionary")||tyName.Contains("Item`2")||tyName.Contains("Item`1")||tyName.Contains("ItemMap`2")||tyName.Contains("System.Object")||tyName.Contains("MapBoolean`2")||tyName.Contains("ComparisonR`3")) {
					ty = typeof(object);
				} else if(tyName.Contains("clsAreaGeo")){
					ty = typeof(Qv7.Declares.clsAreaGeo);
				} else if (tyName.Contains("GeoDatum")) {
					ty = typeof(Qv7.Declares.GeoDatum);
				} else if (tyName.Contains("GeoGrid")) {
					ty = typeof(Qv7.Declares.GeoGrid);
				}else if(tyName.Contains("CalibrationPoint")){
					ty = typeof(Qv7.Declares.CalibrationPoint);
				} else if (tyName.Contains("Drawing.PointF")) {
					ty = typeof(Qv7.Declares.PointF);
				} else if (tyName.Contains("Drawing.Point")) {
					ty = typeof(Qv7.Declares.Point);
				} else if (tyName.Contains("Drawing.Color")) {
					ty = typeof(Qv7.Declares.Color);
				} else if (tyName.Contains("Drawing.Drawing2D.DashStyle")) {
					ty = typeof(Qv7.Declares.DashStyle);
				} else if(tyName.Contains("QvEnv")){
					ty = typeof(QvEnv);
				}

			}
			return ty;
		}//public override Type BindToType(string assemblyName, string typeName) 

	}//public class PayloadTypeBinder : SerializationBinder {
} // namespace Imaging
