/*
 * Real square, cube and n-th roots plus polar/rectangular helpers on doubles, with a dynamic
 * overload of each that passes its argument through dreal.t and forwards to the double version.
 * The root functions each call ArbPrec.Init and then a native Lib_FReal_Arb routine that writes
 * its answer into a ref local.
 */
using System;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
	public partial class dflint
	{
		public static double phase(dynamic x)
		{
			return dreal.phase(x);
		}

		public static double conj(double x)
		{
			// A real number is its own conjugate, so the value comes back unchanged.
			return x;
		}

		public static double conj(dynamic x)
		{
			return conj(dreal.t(x));
		}

		public static Tuple<double, double> polar(double x)
		{
			// Returns magnitude and phase as a pair, the inverse view of rect.
			return new Tuple<double, double>(dflint.abs(x), dflint.phase(x));
		}

		public static Tuple<double, double> polar(dynamic x)
		{
			return polar(dreal.t(x));
		}

		public static System.Numerics.Complex rect(double r, double phi)
		{
			// Casting r to Complex makes this a complex product that scales the unit phasor
			// expj(phi) by r.
			return (System.Numerics.Complex)r * expj(phi);
		}

		public static System.Numerics.Complex rect(dynamic r, dynamic phi)
		{
			return rect(dreal.t(r), dreal.t(phi));
		}

		public static double sqrt(double x)
		{
			// Init runs before each native call so the library is ready first.
			ArbPrec.Init();

			double res = 0;
			// res starts at 0 and receives the native result through the ref argument.
			ArbPrecNet.dflint.Lib_FReal_Arb_Sqrt(ref res, ref x);
			return res;
		}

		public static double sqrt(dynamic x)
		{
			return sqrt(dreal.t(x));
		}

		public static double rsqrt(double x)
		{
			ArbPrec.Init();

			double res = 0;
			ArbPrecNet.dflint.Lib_FReal_Arb_Rsqrt(ref res, ref x);
			return res;
		}

		public static double rsqrt(dynamic x)
		{
			return rsqrt(dreal.t(x));
		}

		public static double cbrt(double x)
		{
			ArbPrec.Init();

			double res = 0;
			ArbPrecNet.dflint.Lib_FReal_Arb_Cbrt(ref res, ref x);
			return res;
		}

		public static double cbrt(dynamic x)
		{
			return cbrt(dreal.t(x));
		}

		public static double sqrt1pm1(double x)
		{
			ArbPrec.Init();

			double res = 0;
			ArbPrecNet.dflint.Lib_FReal_Arb_Sqrt1pm1(ref res, ref x);
			return res;
		}

		public static double sqrt1pm1(dynamic x)
		{
			return sqrt1pm1(dreal.t(x));
		}

		/// <summary>
		/// n-th root
		/// </summary>
		/// <param name="x">Radicand</param>
		/// <param name="n">Root order</param>
		/// <returns>n-th root of x</returns>
		public static double root_si(double x, int n)
		{
			ArbPrec.Init();

			double result = 0;

			// n is passed through as the root order, so x=27, n=3 asks for the cube root.
			ArbPrecNet.dflint.Lib_FReal_Arb_Root_ui(ref result, ref x, n);
			return result;
		}
	}
}
