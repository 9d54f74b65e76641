/*
 * Computes exponential, sine, cosine, hyperbolic and logarithmic integrals on single-precision
 * floats by calling native Arb routines through P/Invoke. Each float wrapper calls ArbPrec.Init
 * first. It then passes a zeroed result and the argument by reference, and returns whatever the
 * native side wrote into the result. The dynamic overloads run their arguments through
 * FixedPrecNet.sreal.t and forward to another overload.
 */
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
	public partial class sflint
	{
		//exp_integral_en
		public static float exp_integral_en(dynamic s, dynamic z)
		{
			// Both the order s and the argument z go through the same conversion before
			// forwarding.
			return exp_integral_en(FixedPrecNet.sreal.t(s), FixedPrecNet.sreal.t(z));
		}

		public static float exp_integral_e1(float z)
		{			
			// Negative z uses the identity E1(-x) = -Ei(x), so z = -2 returns -exp_integral_ei(2).
			// Zero and positive z go to the general En with order 1.
			return z < 0 ? -exp_integral_ei(-z): exp_integral_en(FixedPrecNet.sreal.t(1), z);
		}

		public static float exp_integral_e1(dynamic z)
		{
			return exp_integral_e1(FixedPrecNet.sreal.t(z));
		}

		public static float exp_integral_ei (float x)
		{			
			float res = 0;
			// ArbPrec.Init comes before the native call here, as in every other float wrapper in
			// this file.
			ArbPrec.Init();
			// The native routine writes its answer into res through the reference, so res holds 0
			// only until the call returns.
			Lib_SReal_Arb_ExpIntegralEi(ref res, ref x);
			return res;
		}

		public static float exp_integral_ei(dynamic x)
		{
			return exp_integral_ei(FixedPrecNet.sreal.t(x));
		}

		public static float sin_integral(float x)
		{			
			float res = 0;
			ArbPrec.Init();
			Lib_SReal_Arb_SinIntegral(ref res, ref x);
			return res;
		}

		public static float sin_integral(dynamic x)
		{
			return sin_integral(FixedPrecNet.sreal.t(x));
		}

		public static float cos_integral(float x)
		{			
			float res = 0;
			ArbPrec.Init();
			Lib_SReal_Arb_CosIntegral(ref res, ref x);
			return res;
		}

		public static float cos_integral(dynamic x)
		{
			return cos_integral(FixedPrecNet.sreal.t(x));
		}

		public static float sinh_integral(float x)
		{			
			float res = 0;
			ArbPrec.Init();
			Lib_SReal_Arb_SinhIntegral(ref res, ref x);
			return res;
		}

		public static float sinh_integral(dynamic x)
		{
			return sinh_integral(FixedPrecNet.sreal.t(x));
		}

		public static float cosh_integral(float x)
		{			
			float res = 0;
			ArbPrec.Init();
			Lib_SReal_Arb_CoshIntegral(ref res, ref x);
			return res;
		}

		public static float cosh_integral(dynamic x)
		{
			return cosh_integral(FixedPrecNet.sreal.t(x));
		}

		public static float log_integral(float x)
		{			
			float res = 0;
			ArbPrec.Init();
			Lib_SReal_Arb_LogIntegral(ref res, ref x);
			return res;
		}

		//Internal marshalling method calls for Arb
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SReal_Arb_ExpIntegralEi(ref float res, ref float x);

		/// <summary>
		/// Every import shares the Cdecl convention and the same parameter order, with the result
		/// reference first and the argument second.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SReal_Arb_SinIntegral(ref float res, ref float x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SReal_Arb_CosIntegral(ref float res, ref float x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SReal_Arb_SinhIntegral(ref float res, ref float x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SReal_Arb_CoshIntegral(ref float res, ref float x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SReal_Arb_LogIntegral(ref float res, ref float x);
	}
}
