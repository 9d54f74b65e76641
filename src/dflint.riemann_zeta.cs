/*
 * Real-valued wrappers for zeta-family and related special functions. Most double overloads place
 * the argument on the real axis as a Complex with zero imaginary part, call the matching dflintc
 * routine and return only the real part. The dynamic overloads convert with dreal.t and forward to
 * the double overload. zeta alone skips dflintc and calls a native routine by reference.
 */
using System.Numerics;

#pragma warning disable CS1587, CS1572, CS1591, CS0660, CS0661
#pragma warning disable CA1416




using FixedPrecNet;

namespace ArbPrecNet
{
	public partial class dflint
	{
		public static double logbarnes_g(dynamic x)
		{
			// The dynamic overload converts the argument with dreal.t and delegates to the double
			// overload.
			return logbarnes_g(dreal.t(x));
		}

		public static double hyperfactorial(double x)
		{
			// A zero imaginary part means the complex routine is evaluated on the real axis.
			Complex z = new Complex(x, 0.0);

			Complex res = dflintc.hyperfactorial(z);

			// Any imaginary part of the complex result is discarded.
			return res.Real;
		}

		public static double hyperfactorial(dynamic x)
		{
			return hyperfactorial(dreal.t(x));
		}

		public static double superfactorial(double x)
		{
			Complex z = new Complex(x, 0.0);

			Complex res = dflintc.superfactorial(z);

			return res.Real;
		}

		public static double superfactorial(dynamic x)
		{
			return superfactorial(dreal.t(x));
		}

		public static double zeta(double x)
		{
			// ArbPrec.Init runs on every call, before the native routine is used.
			ArbPrec.Init();
			double a = 0.0;

			// The native routine writes its result into a. Because x is a by-value parameter, the
			// ref passes this method's copy, not the caller's variable.
			Lib_FReal_Arb_Zeta(ref a, ref x);
			return a;
		}

		public static double zeta(dynamic x)
		{
			return zeta(dreal.t(x));
		}

		public static double zetam1(double x)
		{
			Complex xz = new Complex(x, 0.0);
			// Same pattern as hyperfactorial: real input, complex evaluation, real part returned.
			Complex res = dflintc.zetam1(xz);

			return res.Real;

		}

		public static double zetam1(dynamic x)
		{
			return zetam1(dreal.t(x));

		}

		public static double hardy_theta(double x)
		{
			Complex xz = new Complex(x, 0.0);

			Complex res = dflintc.hardy_theta(xz);

			return res.Real;
		}

		public static double hardy_theta(dynamic x)
		{
			return hardy_theta(dreal.t(x));
		}

		public static double hardy_z(double x)
		{
			Complex xz = new Complex(x, 0.0);

			Complex res = dflintc.hardy_z(xz);

			return res.Real;
		}

		public static double hardy_z(dynamic x)
		{
			return hardy_z(dreal.t(x));
		}

		public static double riemann_xi(double x)
		{
			Complex xz = new Complex(x, 0.0);

			Complex res = dflintc.riemann_xi(xz);

			return res.Real;
		}

		public static double riemann_xi(dynamic x)
		{
			return riemann_xi(dreal.t(x));
		}

		public static double dirichlet_eta(double x)
		{
			Complex xz = new Complex(x, 0.0);

			Complex res = dflintc.dirichlet_eta(xz);

			return res.Real;
		}
	}
}
