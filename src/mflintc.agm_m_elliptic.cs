/*
 * Wraps native routines from ArbPrecNetGCCK8.dll so they take and return MpfrC values. Each typed
 * method allocates a fresh MpfrC, passes its mpPtr as the output handle ahead of the argument
 * handles, and returns it once the native call has filled it. Each dynamic overload passes its
 * arguments through t and then forwards to the typed method of the same name.
 */
namespace ArbPrecNet
{
	using System.Runtime.InteropServices;
 using System;

	public partial class mflintc
	{
		/// <summary>
		/// All these imports use Cdecl and take the result handle first, followed by the inputs;
		/// the order must match the native signatures, or arguments would land in the wrong slots.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfc_Acb_MEllipticK(IntPtr res, IntPtr x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfc_Acb_MEllipticE(IntPtr res, IntPtr x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfc_Acb_MEllipticPi(IntPtr res, IntPtr n, IntPtr m);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfc_Acb_MEllipticF(IntPtr res, IntPtr phi, IntPtr m);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfc_Acb_MEllipticEInc(IntPtr res, IntPtr phi, IntPtr m);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_Mpfc_Acb_MEllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr m);

        public static MpfrC agm(MpfrC x, MpfrC y)
        {
        	// A new MpfrC is created on every call, so the result never aliases x or y.
        	MpfrC rop = new MpfrC();
        	Lib_Mpfc_Acb_Agm(rop.mpPtr, x.mpPtr, y.mpPtr);
        	return rop;
        }
        
        /// <summary>
        /// When called with MpfrC arguments, the compiler picks the typed overload over this
        /// dynamic one, so t runs only for other argument types.
        /// </summary>
        public static MpfrC agm(dynamic x, dynamic y)
		{
			return agm(t(x), t(y));
		}

		public static MpfrC m_elliptic_k(MpfrC m)
		{
			MpfrC rop = new MpfrC();
			Lib_Mpfc_Acb_MEllipticK(rop.mpPtr, m.mpPtr);
			return rop;
		}

		public static MpfrC m_elliptic_k(dynamic x)
		{
			return m_elliptic_k(t(x));
		}

		public static MpfrC m_elliptic_e(MpfrC m)
		{
			MpfrC rop = new MpfrC();
			Lib_Mpfc_Acb_MEllipticE(rop.mpPtr, m.mpPtr);
			return rop;
		}

		public static MpfrC m_elliptic_e(dynamic x)
		{
			return m_elliptic_e(t(x));
		}

		public static MpfrC m_elliptic_pi(MpfrC n, MpfrC m)
		{
			MpfrC rop = new MpfrC();
			Lib_Mpfc_Acb_MEllipticPi(rop.mpPtr, n.mpPtr, m.mpPtr);
			return rop;
		}

		public static MpfrC m_elliptic_pi(dynamic x, dynamic y)
		{
			return m_elliptic_pi(t(x), t(y));
		}

		public static MpfrC m_elliptic_f(MpfrC phi, MpfrC m)
		{
			MpfrC rop = new MpfrC();
			Lib_Mpfc_Acb_MEllipticF(rop.mpPtr, phi.mpPtr, m.mpPtr);
			return rop;
		}

		public static MpfrC m_elliptic_f(dynamic phi, dynamic m)
		{
			return m_elliptic_f(t(phi), t(m));
		}

		public static MpfrC m_elliptic_e_inc(MpfrC phi, MpfrC m)
		{
			MpfrC rop = new MpfrC();
			Lib_Mpfc_Acb_MEllipticEInc(rop.mpPtr, phi.mpPtr, m.mpPtr);
			return rop;
		}

		public static MpfrC m_elliptic_e_inc(dynamic phi, dynamic m)
		{
			return m_elliptic_e_inc(t(phi), t(m));
		}

		public static MpfrC m_elliptic_pi_inc(MpfrC n, MpfrC phi, MpfrC m)
		{
			// The native call takes the inputs in the order n, phi, m, the same order as this
			// method's parameters.
			MpfrC rop = new MpfrC();
			Lib_Mpfc_Acb_MEllipticPiInc(rop.mpPtr, n.mpPtr, phi.mpPtr, m.mpPtr);
			return rop;
		}


	}

}
