/*
 * Exposes spherical Bessel and related functions on QuadrupleC values by handing each call's
 * order, argument and scaled flag to a matching aflintc routine through QCplxViaArbCS2Bool1.
 * Dynamic overloads first convert both inputs with t(typeof(qcplx), ...) and then call the
 * same-named method again, so one bridging path serves both forms.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflintc
    {
		public static QuadrupleC sph_bessel_jn(dynamic n, dynamic x, bool scaled = false)
		{
			// Because the converted values are dynamic, the call binds at run time to whichever
			// sph_bessel_jn overload fits them; scaled is forwarded unchanged.
			return sph_bessel_jn(t(typeof(qcplx), n), t(typeof(qcplx), x), scaled);
		}

		// arb-based specials

		public static QuadrupleC sph_bessel_yn(QuadrupleC n, QuadrupleC x, bool scaled = false)
		{
			// The cb1SArbC2SBool delegate wraps aflintc.sph_bessel_yn so QCplxViaArbCS2Bool1 can
			// run it on n, x and scaled; each typed method below repeats this with its own aflintc
			// target.
			return aflintc.QCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_yn), n, x, scaled);
		}
		public static QuadrupleC sph_bessel_yn(dynamic n, dynamic x, bool scaled = false)
		{
			return sph_bessel_yn(t(typeof(qcplx), n), t(typeof(qcplx), x), scaled);
		}

		public static QuadrupleC sph_bessel_in(QuadrupleC n, QuadrupleC x, bool scaled = false)
		{
			return aflintc.QCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_in), n, x, scaled);
		}
		public static QuadrupleC sph_bessel_in(dynamic n, dynamic x, bool scaled = false)
		{
			return sph_bessel_in(t(typeof(qcplx), n), t(typeof(qcplx), x), scaled);
		}

		public static QuadrupleC sph_bessel_kn(QuadrupleC n, QuadrupleC x, bool scaled = false)
		{
			return aflintc.QCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_kn), n, x, scaled);
		}
		public static QuadrupleC sph_bessel_kn(dynamic n, dynamic x, bool scaled = false)
		{
			return sph_bessel_kn(t(typeof(qcplx), n), t(typeof(qcplx), x), scaled);
		}

		public static QuadrupleC besselpoly(QuadrupleC n, QuadrupleC x, bool scaled = false)
		{
			return aflintc.QCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.besselpoly), n, x, scaled);
		}
		public static QuadrupleC besselpoly(dynamic n, dynamic x, bool scaled = false)
		{
			return besselpoly(t(typeof(qcplx), n), t(typeof(qcplx), x), scaled);
		}

		/// <summary>
		/// Each aflintc function wrapped here must match the cb1SArbC2SBool delegate signature, or
		/// this line fails to compile.
		/// </summary>
		public static QuadrupleC besseltheta(QuadrupleC n, QuadrupleC x, bool scaled = false)
		{
			return aflintc.QCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.besseltheta), n, x, scaled);
		}
	}
}
