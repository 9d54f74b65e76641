namespace ArbPrecNet
{
	using System.Numerics;
	using System.Runtime.InteropServices;

	using ArbPrecNet;
	using FixedPrecNet;

	public partial class oflintc
	{

		// complex incomplete gamma funcs

		// void gamma_q ( ocplx res, slong prec, ocplx s, ocplx z );
		//
		public static OctupleC gamma_q (dynamic s, dynamic z)
		{
			// Dynamic overload: both arguments are converted to complex values by ocplx.t before
			// dispatch, so the call binds at run time to the OctupleC overload of gamma_q.
			return oflintc.gamma_q(FixedPrecNet.ocplx.t(s), FixedPrecNet.ocplx.t(z));
		}

		// void gamma_lower ( ocplx res, slong prec, ocplx s, ocplx z );
		//
		public static OctupleC gamma_lower (OctupleC s, OctupleC z)
		{
			// A fresh result object is allocated for each call and passed to native code as the
			// output slot, so the inputs s and z are never overwritten.
			OctupleC res = new OctupleC();

			// The native status result is discarded; res is returned whatever the native call
			// reports.
			_ = oflintc.Lib_OCplx_Acb_GammaLower(res.mpPtr, s.mpPtr, z.mpPtr);

			return res;
		}
		public static OctupleC gamma_lower (dynamic s, dynamic z)
		{
			return oflintc.gamma_lower(FixedPrecNet.ocplx.t(s), FixedPrecNet.ocplx.t(z));
		}

		// void gamma_p ( ocplx res, slong prec, ocplx s, ocplx z );
		//
		public static OctupleC gamma_p (OctupleC s, OctupleC z)
		{
			OctupleC res = new OctupleC();

			_ = oflintc.Lib_OCplx_Acb_GammaP(res.mpPtr, s.mpPtr, z.mpPtr);

			return res;
		}
		public static OctupleC gamma_p (dynamic s, dynamic z)
		{
			// The dynamic overload converts both arguments first; OctupleC arguments bind to the
			// typed overload rather than recursing here.
			return oflintc.gamma_p(FixedPrecNet.ocplx.t(s), FixedPrecNet.ocplx.t(z));
		}

		// void gamma_p_prime ( ocplx res, slong prec, ocplx s, ocplx z );
		//
		public static OctupleC gamma_p_prime (OctupleC s, OctupleC z)
		{
			OctupleC res = new OctupleC();

			_ = oflintc.Lib_OCplx_Acb_GammaPPrime(res.mpPtr, s.mpPtr, z.mpPtr);

			return res;
		}
		public static OctupleC gamma_p_prime (dynamic s, dynamic z)
		{
			return oflintc.gamma_p_prime(FixedPrecNet.ocplx.t(s), FixedPrecNet.ocplx.t(z));
		}

		// error and related funcs

		// void erf ( ocplx res, slong prec, ocplx x );
		//
		public static OctupleC erf (OctupleC x)
		{
			OctupleC res = new OctupleC();

			_ = oflintc.Lib_OCplx_Acb_Erf(res.mpPtr, x.mpPtr);

			return res;
		}
		public static OctupleC erf (dynamic x)
		{
			// Loosely typed input is converted to a complex value before evaluation.
			return oflintc.erf(FixedPrecNet.ocplx.t(x));
		}

		// void erfc ( ocplx res, slong prec, ocplx x );
		//
		public static OctupleC erfc (OctupleC x)
		{
			OctupleC res = new OctupleC();

			_ = oflintc.Lib_OCplx_Acb_Erfc(res.mpPtr, x.mpPtr);

			return res;
		}
		public static OctupleC erfc (dynamic x)
		{
			return oflintc.erfc(FixedPrecNet.ocplx.t(x));
		}

		// void erfi ( ocplx res, slong prec, ocplx x );
		//
		public static OctupleC erfi (OctupleC x)
		{
			OctupleC res = new OctupleC();

			_ = oflintc.Lib_OCplx_Acb_Erfi(res.mpPtr, x.mpPtr);

			return res;
		}
	}
}
