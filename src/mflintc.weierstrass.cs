/*
 * Exposes native Weierstrass-function and elliptic-invariant routines as static methods that
 * return MpfrC values. Each typed overload allocates a fresh MpfrC and passes its pointer to the
 * native call as the output slot, ahead of the input pointers. It then returns that object. Each
 * dynamic overload passes its arguments through t and calls the typed overload of the same name.
 */
using System.Numerics;


#pragma warning disable CA1416 // This call site is reachable on all platforms. 'TIMERANGE32TYPE' is unsupported on: 'ios', 'maccatalyst', 'tvos'


namespace ArbPrecNet
{
    public partial class mflintc
    {

		#region Weierstrass elliptic function
		public static MpfrC WeierstrassPInv(MpfrC z, MpfrC tau)
		{
			MpfrC res = new MpfrC();
			// The result object must exist before this call because the native routine writes into
			// it through res.mpPtr.
			Lib_Mpfc_Acb_WeierstrassPInv(res.mpPtr, z.mpPtr, tau.mpPtr);
			return res;
		}
		public static MpfrC WeierstrassPInv(dynamic z, dynamic tau)
        {
			return WeierstrassPInv(t(z), t(tau));
		}

		public static MpfrC weierstrass_zeta_t(MpfrC z, MpfrC tau)
		{
			MpfrC res = new MpfrC();
			Lib_Mpfc_Acb_WeierstrassPZeta(res.mpPtr, z.mpPtr, tau.mpPtr);
			return res;
		}
		public static MpfrC weierstrass_zeta_t(dynamic z, dynamic tau)
		{
			return weierstrass_zeta_t(t(z), t(tau));
		}

		public static MpfrC weierstrass_sigma_t(MpfrC z, MpfrC tau)
		{
			MpfrC res = new MpfrC();
			Lib_Mpfc_Acb_WeierstrassPSigma(res.mpPtr, z.mpPtr, tau.mpPtr);
			return res;
		}
		public static MpfrC weierstrass_sigma_t(dynamic z, dynamic tau)
		{
			return weierstrass_sigma_t(t(z), t(tau));
		}

		public static MpfrC weierstrass_pprime_t(MpfrC z, MpfrC tau)
		{
			MpfrC res = new MpfrC();
			Lib_Mpfc_Acb_WeierstrassPPrime(res.mpPtr, z.mpPtr, tau.mpPtr);
			return res;
		}
		public static MpfrC weierstrass_pprime_t(dynamic z, dynamic tau)
		{
			return weierstrass_pprime_t(t(z), t(tau));
		}
		#endregion

		#region Statics
		public static MpfrC EllipticInvariantG2(MpfrC tau)
		{
			MpfrC res = new MpfrC();
			Lib_Mpfc_Acb_EllipticInvariantG2(res.mpPtr, tau.mpPtr);
			return res;
		}
		/// <summary>
		/// The parameter here is named k, but after conversion it is passed as the tau argument of
		/// the typed overload.
		/// </summary>
		public static MpfrC EllipticInvariantG2(dynamic k)
        {
			return EllipticInvariantG2(t(k));
		}

		public static MpfrC EllipticInvariantG3(MpfrC tau)
		{
			MpfrC res = new MpfrC();
			Lib_Mpfc_Acb_EllipticInvariantG3(res.mpPtr, tau.mpPtr);
			return res;
		}
		public static MpfrC EllipticInvariantG3(dynamic k)
        {
			return EllipticInvariantG3(t(k));
		}

		/// <summary>
		/// Unlike the methods above, this one has no dynamic overload, so callers must supply an
		/// MpfrC.
		/// </summary>
		public static MpfrC EllipticRootE1(MpfrC tau)
		{
			MpfrC res = new MpfrC();
			Lib_Mpfc_Acb_EllipticRootE1(res.mpPtr, tau.mpPtr);
			return res;
		}
        #endregion
    }
}
