/*
 * Gives Complex-valued weber_e, lommel_s1 and lommel_s2 by wrapping the matching aflintc routine
 * in a delegate and handing it, with the arguments, to DCplxViaArbCS2 or DCplxViaArbCS3. The
 * dynamic overloads first pass each argument through dcplx.t.
 */
using System.Numerics;
using FixedPrecNet;
using ArbPrecNet;

namespace ArbPrecNet
{
	public partial class dflintc
	{
		public static Complex weber_e(Complex v, Complex x)
		{
			// DCplxViaArbCS2 receives the aflintc routine as a delegate, along with v and x, and
			// returns the Complex result.
			return aflintc.DCplxViaArbCS2(new cb1SArbC2S(aflintc.weber_e), v, x);
		}

		public static Complex weber_e(dynamic v, dynamic x)
		{
			return dflintc.weber_e(FixedPrecNet.dcplx.t(v), FixedPrecNet.dcplx.t(x));
		}

		public static Complex lommel_s1(Complex mu, Complex nu, Complex x)
		{
			// The three-argument helper is used here, since mu, nu and x all go to the routine.
			return aflintc.DCplxViaArbCS3(new cb1SArbC3S(aflintc.lommel_s1), mu, nu, x);
		}

		public static Complex lommel_s1(dynamic mu, dynamic nu, dynamic x)
		{
			return dflintc.lommel_s1(FixedPrecNet.dcplx.t(mu), FixedPrecNet.dcplx.t(nu), FixedPrecNet.dcplx.t(x));
		}

		public static Complex lommel_s2(Complex mu, Complex nu, Complex x)
		{
			return aflintc.DCplxViaArbCS3(new cb1SArbC3S(aflintc.lommel_s2), mu, nu, x);
		}

		public static Complex lommel_s2(dynamic mu, dynamic nu, dynamic x)
		{
			return dflintc.lommel_s2(FixedPrecNet.dcplx.t(mu), FixedPrecNet.dcplx.t(nu), FixedPrecNet.dcplx.t(x));
		}
	}
}
