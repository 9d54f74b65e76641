/*
 * Computes incomplete-gamma and error-function values as doubles. Each double overload calls
 * ArbPrec.Init() first, then passes its arguments by reference to a Lib_FReal_Arb routine, which
 * writes the value into a result that starts at 0.0. The object overloads convert their arguments
 * with FixedPrecNet.dreal.t, bound at run time through dynamic, and forward to the double
 * overloads.
 */
namespace ArbPrecNet
{
   public partial class dflint
	{
		//-------gamma

		public static double gamma_q(object s, object z)
		{
			// The cast to dynamic picks the dreal.t overload from each argument's run-time type,
			// so an argument type with no matching overload fails at run time rather than at
			// compile time.
			return gamma_q(FixedPrecNet.dreal.t((dynamic)s), FixedPrecNet.dreal.t((dynamic)z));
		}

		public static double gamma_lower(double s, double z)
		{
			ArbPrec.Init();

			double result = 0.0;
			// s and z are parameter copies, so passing them by reference cannot change the
			// caller's variables.
			Lib_FReal_Arb_GammaLower(ref result, ref s, ref z);

			return result;
		}

		public static double gamma_lower(object s, object z)
		{
			return gamma_lower(FixedPrecNet.dreal.t((dynamic)s), FixedPrecNet.dreal.t((dynamic)z));
		}

		public static double gamma_p(double s, double z)
		{
			ArbPrec.Init();

			double result = 0.0;
			Lib_FReal_Arb_GammaP(ref result, ref s, ref z);

			return result;
		}

		public static double gamma_p(object s, object z)
		{
			return gamma_p(FixedPrecNet.dreal.t((dynamic)s), FixedPrecNet.dreal.t((dynamic)z));
		}

		public static double gamma_p_prime(double s, double z)
		{
			ArbPrec.Init();

			double result = 0.0;
			Lib_FReal_Arb_GammaPPrime(ref result, ref s, ref z);

			return result;
		}

		public static double gamma_p_prime(object s, object z)
		{
			return gamma_p_prime(FixedPrecNet.dreal.t((dynamic)s), FixedPrecNet.dreal.t((dynamic)z));
		}

		//error function

		public static double erf(double x)
		{
			ArbPrec.Init();

			double result = 0.0;
			Lib_FReal_Arb_Erf(ref result, ref x);

			return result;
		}

		public static double erf(object x)
		{
			return erf(FixedPrecNet.dreal.t((dynamic)x));
		}

		public static double erfc(double x)
		{
			ArbPrec.Init();

			double result = 0.0;
			Lib_FReal_Arb_Erfc(ref result, ref x);

			return result;
		}

		public static double erfc(object x)
		{
			return erfc(FixedPrecNet.dreal.t((dynamic)x));
		}

		public static double erf_inv(double x)
		{
			ArbPrec.Init();

			double result = 0.0;
			Lib_FReal_Arb_Erfinv(ref result, ref x);

			return result;
		}
	}
}
