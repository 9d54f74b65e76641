/*
 * Computes logarithms as doubles through native routines, passing the input and a zeroed result
 * slot by reference for the routine to fill. The double overloads call ArbPrec.Init before the
 * native call; the dynamic overloads convert their arguments with dreal.t, call the overload
 * matching the converted value, and cast that result to double.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;
using ArbPrecNet;

namespace ArbPrecNet
{
	public partial class dflint
	{
		public static double exprel(dynamic x)
		{
			return (double)exprel(dreal.t(x));
		}
		public static double logbase(double x, double b)
		{
			// Init comes first so the native library is set up before it is called.
			ArbPrec.Init();
			double res = 0;
			// Argument order is result, value, then base.
			Lib_FReal_Arb_Logbase(ref res, ref x, ref b);
			return res;
		}
		public static double logbase(dynamic x, dynamic b)
		{
			// Both arguments are converted separately before the dreal overload runs.
			return (double)logbase(dreal.t(x), dreal.t(b));
		}
		public static double log(double x)
		{
			ArbPrec.Init();
			double res = 0;
			Lib_FReal_Arb_Log(ref res, ref x);
			return res;

		}
		public static double log(dynamic x)
		{
			return (double)log(dreal.t(x));
		}
		public static double log10(double x)
		{
			ArbPrec.Init();
			double res = 0;
			Lib_FReal_Arb_Log10(ref res, ref x);
			return res;

		}
		public static double log10(dynamic x)
		{
			return (double)log10(dreal.t(x));
		}
		public static double log2(double x)
		{
			ArbPrec.Init();
			double res = 0;
			Lib_FReal_Arb_Log2(ref res, ref x);
			return res;

		}
		public static double log2(dynamic x)
		{
			return (double)log2(dreal.t(x));
		}
		public static double log1p(double x)
		{
			ArbPrec.Init();
			double res = 0;
			Lib_FReal_Arb_Log1p(ref res, ref x);
			return res;

		}
		public static double log1p(dynamic x)
		{
			return (double)log1p(dreal.t(x));
		}
		public static double log10p1(double x)
		{
			ArbPrec.Init();
			double res = 0;
			Lib_FReal_Arb_Log10p1(ref res, ref x);
			return res;

		}
		public static double log10p1(dynamic x)
		{
			return (double)log10p1(dreal.t(x));
		}
		public static double log2p1(double x)
		{
			ArbPrec.Init();
			double res = 0;
			// The native routine writes its result into res, which is then returned as is.
			Lib_FReal_Arb_Log2p1(ref res, ref x);
			return res;

		}
	}
}
