using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet {
	public partial class sflint {
		/// <summary>
		/// All four imports use cdecl and pass every argument by reference, with the result written
		/// through the first pointer.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		static internal extern int Lib_SReal_Arb_HermiteH(ref float res, ref float n, ref float x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		static internal extern int Lib_SReal_Arb_LaguerreL(ref float res, ref float n, ref float m, ref float x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		static internal extern int Lib_SReal_Arb_GammaUpper(ref float res, ref float s, ref float z);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		static internal extern int Lib_SReal_Arb_GammaQ(ref float res, ref float s, ref float z);

		/// <summary>
		/// Explanation:
		///     This function calculates the confluent hypergeometric function U.
		/// </summary>
		public static float hyperg_u(dynamic a, dynamic b, dynamic x) {
			// The dynamic arguments are converted by sreal.t to pick the float overload; without
			// the conversion this call would bind to itself at run time.
			return sflint.hyperg_u(sreal.t(a), sreal.t(b), sreal.t(x));
		}

		/// <summary>
		/// Explanation:
		///     This function calculates the hermite polynomial.
		/// </summary>
		public static float hermite_h(float n, float x) {
			// The backend is initialized before every native call, so each entry point works no
			// matter which function is called first.
			ArbPrec.Init();
			float res = 0;
			// The int status returned by the native call is not checked, so res keeps whatever the
			// backend wrote, or 0 if it wrote nothing.
			Lib_SReal_Arb_HermiteH(ref res, ref n, ref x);
			return res;
		}

		/// <summary>
		/// Explanation:
		///     This function calculates the hermite polynomial.
		/// </summary>
		public static float hermite_h(dynamic n, dynamic x) {
			return sflint.hermite_h(sreal.t(n), sreal.t(x));
		}

		/// <summary>
		/// Explanation:
		/// This function calculates the probabilists' hermite polynomial.
		/// </summary>
		public static float hermite_he(float n, float x) {
			// Uses the identity He_n(x) = 2^(-n/2) * H_n(x / sqrt(2)) to get the probabilists'
			// form from the physicists' one. For example, with n = 2 and x = 1, H_2(1/sqrt(2)) =
			// 4*0.5 - 2 = 0, so He_2(1) = 0, which matches 1^2 - 1.
			return exp2(-n/2)*hermite_h(n, x/sqrt(2f));
		}

		/// <summary>
		/// Explanation:
		/// This function calculates the probabilists' hermite polynomial.
		/// </summary>
		public static float hermite_he(dynamic n, dynamic x) {
			return sflint.hermite_he(sreal.t(n), sreal.t(x));
		}

		/// <summary>
		/// Explanation:
		///     This function calculates the generalized laguerre function.
		/// </summary>
		public static float laguerre_l(float n, float m, float x) {
			ArbPrec.Init();
			float res = 0;
			Lib_SReal_Arb_LaguerreL(ref res, ref n, ref m, ref x);
			return res;
		}

		/// <summary>
		/// Explanation:
		///     This function calculates the generalized laguerre function.
		/// </summary>
		public static float laguerre_l(dynamic n, dynamic m, dynamic x) {
			return sflint.laguerre_l(sreal.t(n), sreal.t(m), sreal.t(x));
		}

		/// <summary>
		/// Explanation:
		///     This function calculates the upper incomplete gamma function.
		/// </summary>
		public static float gamma_upper(float s, float z) {
			ArbPrec.Init();
			float res = 0;
			Lib_SReal_Arb_GammaUpper(ref res, ref s, ref z);
			return res;
		}

		/// <summary>
		/// Explanation:
		///     This function calculates the upper incomplete gamma function.
		/// </summary>
		public static float gamma_upper(dynamic s, dynamic z) {
			return sflint.gamma_upper(sreal.t(s), sreal.t(z));
		}

		/// <summary>
		/// Explanation:
		///     This function calculates the regularized upper incomplete gamma function.
		/// </summary>
		public static float gamma_q(float s, float z) {
			ArbPrec.Init();
			float res = 0;
			Lib_SReal_Arb_GammaQ(ref res, ref s, ref z);
			return res;
		}
	}
}
