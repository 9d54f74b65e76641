/*
 * Computes Carlson symmetric elliptic integrals in single precision through native
 * Lib_SReal_Arb_Elliptic_* routines. Dynamic overloads pass each argument through sreal.t and
 * forward the results. Typed overloads call ArbPrec.Init first, then return the value the routine
 * writes into a local result.
 */
#pragma warning disable SYSLIB1054

using FixedPrecNet;
using System.Runtime.CompilerServices;

namespace ArbPrecNet
{
    public partial class sflint 
    {
		/// <summary>
		/// The arguments are dynamic, so the overload of elliptic_pi_inc that receives the sreal.t
		/// results is chosen at run time.
		/// </summary>
		public static float elliptic_pi_inc(dynamic n, dynamic phi, dynamic k)
		{
			return sflint.elliptic_pi_inc(sreal.t(n), sreal.t(phi), sreal.t(k));
		}

		public static float elliptic_rc(float x, float y)
		{
			ArbPrec.Init();
			float result = 0.0f;
			// x and y are value-parameter copies, so passing them by ref cannot change the
			// caller's variables.
			Lib_SReal_Arb_Elliptic_RC(ref result, ref x, ref y);
			return  result;
		}
		public static float elliptic_rc(dynamic x, dynamic y)
		{
			return elliptic_rc(sreal.t(x), sreal.t(y));
		}

		public static float elliptic_rf(float x, float y, float z)
		{
			ArbPrec.Init();
			float result = 0.0f;
			Lib_SReal_Arb_Elliptic_RF(ref result, ref x, ref y, ref z);
			return result;
		}
		public static float elliptic_rf(dynamic x, dynamic y, dynamic z)
		{
			return elliptic_rf(sreal.t(x), sreal.t(y), sreal.t(z));
		}

		public static float elliptic_rg(float x, float y, float z)
		{
			ArbPrec.Init();
			float result = 0.0f;
			Lib_SReal_Arb_Elliptic_RG(ref result, ref x, ref y, ref z);
			return result;
		}
		public static float elliptic_rg(dynamic x, dynamic y, dynamic z)
		{
			return elliptic_rg(sreal.t(x), sreal.t(y), sreal.t(z));
		}

		public static float elliptic_rd(float x, float y, float z) {
		    ArbPrec.Init();
			float result = 0.0f;
			Lib_SReal_Arb_Elliptic_RD(ref result, ref x, ref y, ref z);
			return result;
		}
	}
}
