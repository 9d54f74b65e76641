using System.Runtime.InteropServices;
using System.Numerics;

namespace ArbPrecNet
{
    /// <summary>
    /// multi-function library for MPFR
    /// </summary>
    public partial class mflint
    {
        /// <summary>
        /// Cdecl must match how the native export was built, or the stack is unbalanced on return.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_Dilog(System.IntPtr res, System.IntPtr x);
        //
        // polylog
        //
        /// <summary></summary>
        /// <param name="s"></param>
        /// <param name="z"></param>
        /// <returns>polylog</returns>
        public static Mpfr polylog(dynamic s, dynamic z)
        {
            // Both arguments are converted first; because they are dynamic, the overload is chosen
            // at run time from the converted types.
            return mflint.polylog(mflint.t(s), mflint.t(z));
        }
        /// <summary></summary>
        /// <param name="x"></param>
        /// <returns>trilog</returns>
        public static Mpfr trilog(Mpfr x)
        {
            // The complex routine is evaluated and only its real part is kept, so any imaginary
            // part of the result is dropped.
            MpfrC res = mflintc.trilog(x);
            return res.real;
        }
        /// <summary></summary>
        /// <param name="x"></param>
        /// <returns>trilog</returns>
        public static Mpfr trilog(dynamic x)
        {
            return mflint.trilog(mreal.t(x));
        }
        //
        // dilog
        //
        /// <summary></summary>
        /// <param name="x"></param>
        /// <returns>dilog</returns>
        public static Mpfr dilog(Mpfr x)
        {
            Mpfr res = new Mpfr();
            // The native routine writes into the handle of res, so res must be allocated
            // before the call and x must already hold a value.
            Lib_Mpfr_Arb_Dilog(res.mpPtr, x.mpPtr);

            return res;
        }
        /// <summary></summary>
        /// <param name="x"></param>
        /// <returns>dilog</returns>
        public static Mpfr dilog(dynamic x)
        {
            return mflint.dilog(mflint.t(x));
        }
        //
        // clausen_sin
        //
        /// <summary></summary>
        /// <param name="s"></param>
        /// <param name="z"></param>
        /// <returns>clausen_sin</returns>
        public static Mpfr clausen_sin(Mpfr s, Mpfr z)
        {
            // Only the real part of the complex Clausen sine result is returned.
            MpfrC res = mflintc.clausen_sin(s, z);
            return res.real;
        }
        /// <summary></summary>
        /// <param name="s"></param>
        /// <param name="z"></param>
        /// <returns>clausen_sin</returns>
        public static Mpfr clausen_sin(dynamic s, dynamic z)
        {
            return mflint.clausen_sin(mflint.t(s), mflint.t(z));
        }
        //
        // clausen_cos
        //
        /// <summary></summary>
        /// <param name="s"></param>
        /// <param name="z"></param>
        /// <returns>clausen_cos</returns>
        public static Mpfr clausen_cos(Mpfr s, Mpfr z)
        {
            // Only the real part of the complex Clausen cosine result is returned.
            MpfrC res = mflintc.clausen_cos(s, z);
            return res.real;
        }
        /// <summary></summary>
        /// <param name="s"></param>
        /// <param name="z"></param>
        /// <returns>clausen_cos</returns>
        public static Mpfr clausen_cos(dynamic s, dynamic z)
        {
            return mflint.clausen_cos(mreal.t(s), mreal.t(z));
        }
        //
        // clausen2
        //
        /// <summary></summary>
        /// <param name="x"></param>
        /// <returns>clausen2</returns>
        public static Mpfr clausen2(Mpfr x)
        {
            // Clausen function of order 2 is the sine variant with s fixed at 2.
            return mflint.clausen_sin(mreal.t(2), mreal.t(x));
        }
        /// <summary></summary>
        /// <param name="x"></param>
        /// <returns>clausen2</returns>
        public static Mpfr clausen2(dynamic x)
        {
            // Same as the typed overload, with x converted first so any loosely typed input is
            // accepted.
            return mflint.clausen_sin(mreal.t(2), mreal.t(x));
        }
        //
        // bose_einstein
        //
        /// <summary></summary>
        /// <param name="s"></param>
        /// <param name="z"></param>
        /// <returns>bose_einstein</returns>
        public static Mpfr bose_einstein(Mpfr s, Mpfr z)
        {
            // Only the real part of the complex Bose-Einstein result is returned.
            MpfrC res = mflintc.bose_einstein(s, z);
            return res.real;
        }
    }
}
