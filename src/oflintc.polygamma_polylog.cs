/*
 * Exposes polygamma, polylogarithm and related complex functions on OctupleC values as static
 * members. Each OctupleC method creates a new OctupleC, passes its mpPtr first and then the
 * inputs' mpPtr values to the matching Lib_OCplx_Acb_ call, and returns that new object. Each
 * dynamic overload converts its arguments with ocplx.t and forwards to the OctupleC version.
 */
#region generated based on template: oclayerproto.xcg
#pragma warning disable RCS1163, RCS1118, MA0124, IDE0060  
namespace ArbPrecNet {
	public partial class oflintc {
		/// <summary>
		/// Converts s and z separately with ocplx.t, then calls the polygamma overload that takes
		/// two OctupleC values.
		/// </summary>
		public static FixedPrecNet.OctupleC polygamma(dynamic s,dynamic z) => oflintc.polygamma(FixedPrecNet.ocplx.t(s),FixedPrecNet.ocplx.t(z));
		public static FixedPrecNet.OctupleC trigamma(FixedPrecNet.OctupleC x) { var Res = new FixedPrecNet.OctupleC();Lib_OCplx_Acb_Trigamma(Res.mpPtr,x.mpPtr); return Res; }
		public static FixedPrecNet.OctupleC trigamma(dynamic x) => oflintc.trigamma(FixedPrecNet.ocplx.t(x));
		public static FixedPrecNet.OctupleC digamma(FixedPrecNet.OctupleC x) { var Res = new FixedPrecNet.OctupleC();Lib_OCplx_Acb_Digamma(Res.mpPtr,x.mpPtr); return Res; }
		public static FixedPrecNet.OctupleC digamma(dynamic x) => oflintc.digamma(FixedPrecNet.ocplx.t(x));
		/// <summary>
		/// The result pointer comes first, then s, then z, so the two inputs keep their declared
		/// order.
		/// </summary>
		public static FixedPrecNet.OctupleC polylog(FixedPrecNet.OctupleC s,FixedPrecNet.OctupleC z) { var Res = new FixedPrecNet.OctupleC();Lib_OCplx_Acb_Polylog(Res.mpPtr,s.mpPtr,z.mpPtr); return Res; }
		public static FixedPrecNet.OctupleC polylog(dynamic s,dynamic z) => oflintc.polylog(FixedPrecNet.ocplx.t(s),FixedPrecNet.ocplx.t(z));
		public static FixedPrecNet.OctupleC trilog(FixedPrecNet.OctupleC x) { var Res = new FixedPrecNet.OctupleC();Lib_OCplx_Acb_Trilog(Res.mpPtr,x.mpPtr); return Res; }
		public static FixedPrecNet.OctupleC trilog(dynamic x) => oflintc.trilog(FixedPrecNet.ocplx.t(x));
		public static FixedPrecNet.OctupleC dilog(FixedPrecNet.OctupleC x) { var Res = new FixedPrecNet.OctupleC();Lib_OCplx_Acb_Dilog(Res.mpPtr,x.mpPtr); return Res; }
		public static FixedPrecNet.OctupleC dilog(dynamic x) => oflintc.dilog(FixedPrecNet.ocplx.t(x));
		/// <summary>
		/// Takes only OctupleC arguments, so callers holding other values convert them with ocplx.t
		/// first.
		/// </summary>
		public static FixedPrecNet.OctupleC clausen_sin(FixedPrecNet.OctupleC s,FixedPrecNet.OctupleC z) { var Res = new FixedPrecNet.OctupleC();Lib_OCplx_Acb_ClausenSin(Res.mpPtr,s.mpPtr,z.mpPtr); return Res; }
	}  // oflintc
#pragma warning restore RCS1163, RCS1118, MA0124, IDE0060  
}	// end of namespace ArbPrecNet
#endregion
