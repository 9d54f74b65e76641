/*
 * Wraps root and exponential routines for Quadruple values. Each typed overload creates a new
 * Quadruple, passes its mpPtr as the output and the argument's mpPtr as the input to a
 * Lib_QReal_Arb_ call, and returns the new value. Most dynamic overloads convert their argument
 * with qreal.t and reuse the typed overload, while the expj and expjpi pairs defer to qflintc and
 * yield QuadrupleC.
 */
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet {
    public partial class qflint {

		#region wrappers - mathematical functions

		//Standard Square Root
		public static Quadruple sqrt(Quadruple x) { Quadruple res = new Quadruple(); Lib_QReal_Arb_Sqrt(res.mpPtr, x.mpPtr); return res; }
		/// <summary>
		/// The call on the converted value is bound at runtime by its actual type, and the cast
		/// gives back a static Quadruple.
		/// </summary>
		public static Quadruple sqrt(dynamic x) { return (Quadruple)sqrt(qreal.t(x)); }

		//Some functions operating on Quadruple
		public static Quadruple rsqrt(Quadruple x)
		{
		    // The library writes into this fresh object through res.mpPtr.
		    Quadruple res = new Quadruple();
		    Lib_QReal_Arb_Rsqrt(res.mpPtr, x.mpPtr);
		    return res;
		}

		public static Quadruple rsqrt(dynamic x) { return (Quadruple)rsqrt(qreal.t(x)); }

		public static Quadruple cbrt(Quadruple x)
		{
		    Quadruple res = new Quadruple();
		    Lib_QReal_Arb_Cbrt(res.mpPtr, x.mpPtr);
		    return res;
		}

		public static Quadruple cbrt(dynamic x) { return (Quadruple)cbrt(qreal.t(x)); }

		public static Quadruple sqrt1pm1(Quadruple x)
		{
		    Quadruple res = new Quadruple();
		    Lib_QReal_Arb_Sqrt1pm1(res.mpPtr, x.mpPtr);
		    return res;
		}

		public static Quadruple sqrt1pm1(dynamic x) { return (Quadruple)sqrt1pm1(qreal.t(x)); }

		public static Quadruple root_si(Quadruple x, int n)
		{
		    Quadruple res = new Quadruple();
		    // n is passed unchanged as the root index.
		    Lib_QReal_Arb_Root_ui(res.mpPtr, x.mpPtr, n);
		    return res;
		}

		public static Quadruple root_si(dynamic x, int n) { return (Quadruple)root_si(qreal.t(x), n); }

		public static Quadruple exp(Quadruple x)
		{
		    Quadruple res = new Quadruple();
		    Lib_QReal_Arb_Exp(res.mpPtr, x.mpPtr);
		    return res;
		}

		public static Quadruple exp(dynamic x) { return (Quadruple)exp(qreal.t(x)); }

		/// <summary>
		/// The work and the complex result come from qflintc, with x handed over as object.
		/// </summary>
		public static QuadrupleC expj(Quadruple x) { return qflintc.expj((object)x); }

		public static QuadrupleC expj(dynamic x) { return (QuadrupleC)qflintc.expj(x); }

		public static QuadrupleC expjpi(Quadruple x) { return qflintc.expjpi((object)x); }

		public static QuadrupleC expjpi(dynamic x) { return (QuadrupleC)qflintc.expjpi(x); }

		public static Quadruple exp10(Quadruple x)
		{
		    Quadruple res = new Quadruple();
		    Lib_QReal_Arb_Exp10(res.mpPtr, x.mpPtr);
		    return res;
		}

		#endregion

	}
}
