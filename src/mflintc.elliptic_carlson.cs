/*
 * Exposes elliptic integral routines as static methods: each MpfrC overload allocates a fresh
 * result, passes its mpPtr with the operands' pointers to a matching Lib_Mpfc_Acb_Elliptic_* call,
 * and returns it; object overloads pass arguments through t and forward.
 */
using System.Runtime.CompilerServices;

namespace ArbPrecNet
{
	public partial class mflintc
	{
		public static MpfrC elliptic_pi_inc(object n, object phi, object k)
		{
			// Since the arguments are cast to dynamic, the elliptic_pi_inc overload is chosen at
			// run time from the types t returns.
			return elliptic_pi_inc(t((dynamic)n), t((dynamic)phi), t((dynamic)k));
		}

		public static MpfrC elliptic_rc(MpfrC x, MpfrC y)
		{
			// The result must exist before the call, because the callee writes its output through
			// res.mpPtr instead of returning it.
			MpfrC res = new MpfrC();
			Lib_Mpfc_Acb_Elliptic_RC(res.mpPtr, x.mpPtr, y.mpPtr);
			return res;
		}

		public static MpfrC elliptic_rc(object x, object y)
		{
			return elliptic_rc(t((dynamic)x), t((dynamic)y));
		}

		public static MpfrC elliptic_rf(MpfrC x, MpfrC y, MpfrC z)
		{
			MpfrC res = new MpfrC();
			Lib_Mpfc_Acb_Elliptic_RF(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
			return res;
		}

		public static MpfrC elliptic_rf(object x, object y, object z)
		{
			return elliptic_rf(t((dynamic)x), t((dynamic)y), t((dynamic)z));
		}

		public static MpfrC elliptic_rg(MpfrC x, MpfrC y, MpfrC z)
		{
			MpfrC res = new MpfrC();
			Lib_Mpfc_Acb_Elliptic_RG(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
			return res;
		}

		public static MpfrC elliptic_rg(object x, object y, object z)
		{
			return elliptic_rg(t((dynamic)x), t((dynamic)y), t((dynamic)z));
		}

		public static MpfrC elliptic_rd(MpfrC x, MpfrC y, MpfrC z)
		{
			MpfrC res = new MpfrC();
			Lib_Mpfc_Acb_Elliptic_RD(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr);
			return res;
		}
	}
}
