using System;
using FixedPrecNet;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ArbPrecNet
{
    /// <summary>
    /// C# oflint library file
    /// </summary>
    public partial class oflint
    {
        #region External Function definitions

        /// <summary>
        /// External definition for hurwitz_zeta function
        /// </summary> <param name="res">unmanaged memory pointer to result octuple ball</param>
        /// <param name="s">unmanaged memory pointer to argument 1</param>
        /// <param name="a">unmanaged memory pointer to argument 2</param> 
        /// <returns>integer result of operation</returns>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_OReal_Arb_HurwitzZeta(IntPtr res, IntPtr s, IntPtr a);

        /// <summary>
        /// External definition for bernoulli function
        /// </summary> <param name="res">unmanaged memory pointer to result octuple ball</param>
        /// <param name="n">unsigned integer argument 1</param>
        /// <returns>integer result of operation</returns>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_OReal_Arb_Bernoulli_ui(IntPtr res, int n);

        /// <summary>
        /// External definition for BernoulliPoly function
        /// </summary> <param name="res">unmanaged memory pointer to result octuple ball</param>
        /// <param name="x">unmanaged memory pointer to argument 1</param>
        /// <param name="n">signed integer argument 2</param> 
        /// <returns>integer result of operation</returns>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_OReal_Arb_BernoulliPoly_ui(IntPtr res, IntPtr x, int n);

        /// <summary>
        /// External definition for Euler function
        /// </summary> <param name="res">unmanaged memory pointer to result octuple ball</param>
        /// <param name="n">unsigned integer argument 1</param>
        /// <returns>integer result of operation</returns>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_OReal_Arb_Euler_ui(IntPtr res, int n);

        /// <summary>
        /// External definition for BarnesG function
        /// </summary> <param name="res">unmanaged memory pointer to result octuple ball</param>
        /// <param name="x">unmanaged memory pointer to argument 1</param>
        /// <returns>integer result of operation</returns>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_OReal_Arb_BarnesG(IntPtr res, IntPtr x);

        /// <summary>
        /// External definition for LogBarnesG function
        /// </summary> <param name="res">unmanaged memory pointer to result octuple ball</param>
        /// <param name="x">unmanaged memory pointer to argument 1</param>
        /// <returns>integer result of operation</returns>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_OReal_Arb_LogBarnesG(IntPtr res, IntPtr x);
      
        #endregion

        #region inverse_tan_integral

        public static Octuple inverse_tan_integral(Octuple s, Octuple z)
            => oflintc.inverse_tan_integral(ocplx.t(s), ocplx.t(z)).real;

        /// <summary>
        /// managed function for calling inverse_tan_integral
        /// </summary> <param name="s">argument 1</param>
        /// <param name="z">argument 2</param> 
        /// <returns>Octuple result</returns>
        public static Octuple inverse_tan_integral(dynamic s, dynamic z)
        {
            // The argument is converted with oreal.t before the call. Because the arguments are
            // dynamic, the overload that runs is chosen at run time from the type oreal.t returns.
            return inverse_tan_integral(oreal.t(s), oreal.t(z));
        }
        #endregion inverse tan integral

        #region hurwitz_zeta

        /// <summary>
        /// managed function for calling hurwitz_zeta
        /// </summary> <param name="s">argument 1</param>
        /// <param name="a">argument 2</param> 
        /// <returns>Octuple result</returns>
        public static Octuple hurwitz_zeta(Octuple s, Octuple a)
        {
            // A fresh Octuple is created first so that its unmanaged pointer exists as the output
            // target. The native call writes into this ball rather than allocating one itself.
            Octuple result = new Octuple();
            // The integer status returned by the native call is not inspected, so result is
            // returned whatever that status reports.
            Lib_OReal_Arb_HurwitzZeta(result.mpPtr, s.mpPtr, a.mpPtr);
            // The ball is returned as the native call left it, so any error radius it carries
            // stays with the caller's value.
            return result;
        }

        /// <summary>
        /// managed function for calling hurwitz_zeta
        /// </summary> <param name="s">argument 1</param>
        /// <param name="a">argument 2</param> 
        /// <returns>Octuple result</returns>
        public static Octuple hurwitz_zeta(dynamic s, dynamic a)
        {
            // Each argument is converted with oreal.t so that an Octuple reaches the native
            // wrapper, whatever numeric type the caller passed.
            return hurwitz_zeta(oreal.t(s), oreal.t(a));
        }

        /// <summary>
        /// managed function for calling harmonic2
        /// </summary> <param name="z">argument 1</param>
        /// <param name="r">argument 2</param>
        /// <returns>Octuple result</returns>
        public static Octuple harmonic2(Octuple z, Octuple r)
        {
            // The real-only result is taken from the complex routine in oflintc, so the whole
            // complex value is computed and only its real part is kept.
            // Any imaginary part that oflintc.harmonic2 returns is dropped here without being
            // checked.
            return oflintc.harmonic2(z, r).real;
        }

        #endregion hurwitz_zeta

        #region harmonic2

        /// <summary>
        /// managed function for calling harmonic2
        /// </summary> <param name="z">argument 1, to be converted to oreal</param>
        /// <param name="r">argument 2, to be converted to oreal</param> 
        /// <returns>Octuple result</returns>
        public static Octuple harmonic2(dynamic z, dynamic r)
        {
            // Both arguments are converted with oreal.t, and the call then resolves to the Octuple
            // overload of harmonic2.
            return harmonic2(oreal.t(z), oreal.t(r));
        }

        #endregion harmonic2

        #region bernoulli

        /// <summary>
        /// managed function for calling bernoulli
        /// </summary> 
        /// <param name="n">integer argument</param> 
        /// <returns>Octuple result</returns>
        public static Octuple bernoulli(int n)
        {
            Octuple result = new Octuple();
            // n goes to native code as a plain int, and no range check is made on it first.
            Lib_OReal_Arb_Bernoulli_ui(result.mpPtr, n);
            return result;
        }

        #endregion

        #region bernpoly

        /// <summary>
        /// managed function for calling bernpoly
        /// </summary> <param name="x">argument 1</param>
        /// <param name="n">argument 2</param> 
        /// <returns>Octuple result</returns>
        public static Octuple bernpoly(Octuple x, int n)
        {
            Octuple result = new Octuple();
            // Argument order for the native call is result, then x, then n. This differs from the
            // managed order of x, then n, so keep them aligned if either side changes.
            Lib_OReal_Arb_BernoulliPoly_ui(result.mpPtr, x.mpPtr, n);
            return result;
        }

        /// <summary>
        /// managed function for calling bernpoly
        /// </summary> <param name="x">argument 1</param>
        /// <param name="n">argument 2</param> 
        /// <returns>Octuple result</returns>
        public static Octuple bernpoly(dynamic x, int n)
        {
            // Only x is converted. n stays an int and reaches the native layer unchanged.
            return bernpoly(oreal.t(x), n);
        }

        #endregion


        #region euler number

        /// <summary>
        /// managed function for calling eulernum
        /// </summary> 
        /// <param name="n">integer argument</param> 
        /// <returns>Octuple result</returns>
        public static Octuple eulernum(int n)
        {
            Octuple result = new Octuple();
            // n is passed straight through with no validation. The result is whatever the native
            // call leaves in the newly created ball.
            Lib_OReal_Arb_Euler_ui(result.mpPtr, n);
            return result;
        }

        #endregion

        #region eulerpoly

        /// <summary>
        /// managed function for calling eulerpoly
        /// </summary> <param name="x">argument 1</param>
        /// <param name="n">integer argument 2</param> 
        /// <returns>Octuple result</returns>
        public static Octuple eulerpoly(Octuple x, int n)
        {
            // Like harmonic2, this goes through the complex version in oflintc and keeps only the
            // real component.
            // The imaginary component is discarded, so callers who need it must call
            // oflintc.eulerpoly directly.
            return oflintc.eulerpoly(x,n).real;
        }

        /// <summary>
        /// managed function for calling eulerpoly
        /// </summary> <param name="x">argument 1</param>
        /// <param name="n">argument 2</param> 
        /// <returns>Octuple result</returns>
        public static Octuple eulerpoly(dynamic x, int n)
        {
            // x is converted with oreal.t, while n passes through as an int.
            return eulerpoly(oreal.t(x), n);
        }

        #endregion

        #region barnes_g

        /// <summary>
        /// managed function for calling barnes_g
        /// </summary> <param name="x">Octuple argument</param> 
        /// <returns>Octuple result</returns>
        public static Octuple barnes_g(Octuple x)
        {
            Octuple result = new Octuple();
            // The input x is only read through its pointer, and the output lands in the separate
            // ball created above.
            Lib_OReal_Arb_BarnesG(result.mpPtr, x.mpPtr);
            return result;
        }

        /// <summary>
        /// managed function for calling barnes_g
        /// </summary> <param name="x">argument 1 to be converted to oreal</param>
        /// <returns>Octuple result</returns>
        public static Octuple barnes_g(dynamic x)
        {
            // The argument is converted with oreal.t, so any value that oreal.t accepts can be
            // passed in.
            return barnes_g(oreal.t(x));
        }

        #endregion

        #region logbarnes_g

        /// <summary>
        /// managed function for calling logbarnes_g
        /// </summary> <param name="x">Octuple argument</param> 
        /// <returns>Octuple result</returns>
        public static Octuple logbarnes_g(Octuple x)
        {
            Octuple result = new Octuple();
            // The log form has its own native entry point rather than taking a log of barnes_g's
            // result. This keeps the value usable where G itself would be too large or too small
            // to hold.
            Lib_OReal_Arb_LogBarnesG(result.mpPtr, x.mpPtr);
            return result;
        }

        #endregion
    }
}
