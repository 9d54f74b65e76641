/*
 * Computes Fresnel integrals, the normal density and distribution, exponential integrals and the
 * sine integral on Quadruple values by calling a native library. Each typed wrapper creates a new
 * Quadruple, passes its mpPtr as the output slot together with the inputs' mpPtr, and returns it.
 * Each dynamic overload first converts its arguments through qreal.t and then calls the typed
 * version.
 */
using System;

using System.Runtime.InteropServices;

using FixedPrecNet;

namespace ArbPrecNet {
    public partial class qflint {
        #region Polynomials and special functions
	/// <summary>
	/// Every native entry point takes the result handle first and then the argument handles, using
	/// the Cdecl calling convention.
	/// </summary>
	[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Lib_QReal_Arb_FresnelC(IntPtr res, IntPtr x);
	[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Lib_QReal_Arb_Ndens(IntPtr res, IntPtr x);
	[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Lib_QReal_Arb_Ndis(IntPtr res, IntPtr x);
	[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Lib_QReal_Arb_ExpIntegralE(IntPtr res, IntPtr s, IntPtr z);
	[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Lib_QReal_Arb_ExpIntegralEi(IntPtr res, IntPtr x);
	[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Lib_QReal_Arb_SinIntegral(IntPtr res, IntPtr x);

        public static Quadruple fresnel_s(dynamic x) => fresnel_s(qreal.t(x));
        /// <summary>
        /// res is allocated before the call because the native routine writes into the object
        /// behind res.mpPtr rather than returning the value.
        /// </summary>
        public static Quadruple fresnel_c(Quadruple x) {
	    Quadruple res = new Quadruple();
	    Lib_QReal_Arb_FresnelC(res.mpPtr, x.mpPtr);
	    return res;
	}
	public static Quadruple fresnel_c(dynamic x) => fresnel_c(qreal.t(x));
	public static Quadruple ndens(Quadruple x) {
	    Quadruple res = new Quadruple();
	    Lib_QReal_Arb_Ndens(res.mpPtr, x.mpPtr);
	    return res;
	}
	public static Quadruple ndens(dynamic x) => ndens(qreal.t(x));
	public static Quadruple ndis(Quadruple x) {
	    Quadruple res = new Quadruple();
	    Lib_QReal_Arb_Ndis(res.mpPtr, x.mpPtr);
	    return res;
	}
	public static Quadruple ndis(dynamic x) => ndis(qreal.t(x));
	public static Quadruple exp_integral_en(Quadruple s, Quadruple z) {
	    Quadruple res = new Quadruple();
	    Lib_QReal_Arb_ExpIntegralE(res.mpPtr, s.mpPtr, z.mpPtr);
	    return res;
	}
	public static Quadruple exp_integral_en(dynamic s, dynamic z) => exp_integral_en(qreal.t(s), qreal.t(z));
	/// <summary>
	/// Negative z goes to the Ei routine through E1(z) = -Ei(-z); for example, z = -2 returns
	/// -exp_integral_ei(2). Zero and positive z use the general E routine with s = 1.
	/// </summary>
	public static Quadruple exp_integral_e1(Quadruple z) => z < 0 ? -exp_integral_ei(-z) : exp_integral_en(qreal.t(1), z);
	public static Quadruple exp_integral_e1(dynamic z) => exp_integral_e1(qreal.t(z));
	public static Quadruple exp_integral_ei(Quadruple x) {
	    Quadruple res = new Quadruple();
	    Lib_QReal_Arb_ExpIntegralEi(res.mpPtr, x.mpPtr);
	    return res;
	}
	public static Quadruple exp_integral_ei(dynamic x) => exp_integral_ei(qreal.t(x));
	public static Quadruple sin_integral(Quadruple x) {
	    Quadruple res = new Quadruple();
	    Lib_QReal_Arb_SinIntegral(res.mpPtr, x.mpPtr);
	    return res;
	}
        #endregion
    }
}
