/*
 * Computes real-valued special functions on Mpfr numbers. Most of them call the complex versions
 * on mflintc and keep only the real part of the result. hurwitz_zeta instead calls a native
 * routine directly. Each function also has an overload that takes dynamic arguments, passes them
 * through mreal.t or t, and then calls the Mpfr version.
 */
using ArbPrecNet;
namespace ArbPrecNet
{
    public partial class mflint
    {
        /// <summary>
        /// The native routine uses the C calling convention and reads s and a through their raw
        /// pointers. It writes its result into the memory behind res.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_HurwitzZeta", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_HurwitzZeta(System.IntPtr res, System.IntPtr s, System.IntPtr a);
        public static ArbPrecNet.Mpfr bose_einstein(dynamic s, dynamic z)
        {
            return bose_einstein(mreal.t(s), mreal.t(z));
        }
        /// <summary>
        /// Any imaginary part of the complex result is dropped, so only its real part is returned.
        /// </summary>
        public static ArbPrecNet.Mpfr fermi_dirac(ArbPrecNet.Mpfr s, ArbPrecNet.Mpfr z)
        {
            return mflintc.fermi_dirac(s,z).real;
        }
        public static ArbPrecNet.Mpfr fermi_dirac(dynamic s, dynamic z)
        {
            return fermi_dirac(mreal.t(s), mreal.t(z));
        }
        public static ArbPrecNet.Mpfr legendre_chi(ArbPrecNet.Mpfr s, ArbPrecNet.Mpfr z)
        {
            return mflintc.legendre_chi(s,z).real;
        }
        public static ArbPrecNet.Mpfr legendre_chi(dynamic s, dynamic z)
        {
            return legendre_chi(mreal.t(s), mreal.t(z));
        }
        public static ArbPrecNet.Mpfr inverse_tan_integral(ArbPrecNet.Mpfr s, ArbPrecNet.Mpfr z)
        {
            return mflintc.inverse_tan_integral(s,z).real;
        }
        public static ArbPrecNet.Mpfr inverse_tan_integral(dynamic s, dynamic z)
        {
            return inverse_tan_integral(mreal.t(s), mreal.t(z));
        }
        public static ArbPrecNet.Mpfr hurwitz_zeta(ArbPrecNet.Mpfr s, ArbPrecNet.Mpfr a)
        {
            // A new Mpfr is created so that the native call has a destination to write into.
            ArbPrecNet.Mpfr res=new ArbPrecNet.Mpfr();
            Lib_Mpfr_Arb_HurwitzZeta(res.mpPtr, s.mpPtr, a.mpPtr);
            return res;
        }
        public static ArbPrecNet.Mpfr hurwitz_zeta(dynamic s, dynamic a)
        {
            return hurwitz_zeta(t(s), t(a));
        }
        /// <summary>
        /// Like fermi_dirac, this keeps only the real part of the complex result, with the
        /// arguments passed in z, r order.
        /// </summary>
        public static ArbPrecNet.Mpfr harmonic2(ArbPrecNet.Mpfr z, ArbPrecNet.Mpfr r)
        {
            return mflintc.harmonic2(z, r).real;
        }
    }
}
