/*
 * Exposes complex special functions (polylogarithms, Clausen functions, digamma, Bose-Einstein,
 * Fermi-Dirac, Legendre chi, hyperfactorial, superfactorial, zeta minus one, xi) by calling
 * exported functions in a native library. Each Complex overload first calls ArbPrec.Init. It then
 * wraps its arguments in fcplx_t objects, allocates one empty fcplx_t for the result, and passes
 * the raw pointers to the native call with the result pointer first. Finally it copies the real
 * and imaginary parts back into a System.Numerics.Complex. The dynamic overloads only convert
 * their arguments through FixedPrecNet.dcplx.t and forward them.
 */
using System;

using System.Runtime.InteropServices;
using System.Numerics;

namespace ArbPrecNet {
    public partial class dflintc {
        /// <summary>
        /// Every entry point uses the Cdecl convention and takes the result pointer as its first
        /// parameter; the native side writes into that result rather than returning a value, and
        /// the wrappers below do not read the int it returns.
        /// </summary>
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Digamma(IntPtr res, IntPtr x);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Polylog(IntPtr res, IntPtr s, IntPtr z);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Trilog(IntPtr res, IntPtr x);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Dilog(IntPtr res, IntPtr x);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_ClausenSin(IntPtr res, IntPtr s, IntPtr z);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_ClausenCos(IntPtr res, IntPtr s, IntPtr z);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_BoseEinstein(IntPtr res, IntPtr s, IntPtr z);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_FermiDirac(IntPtr res, IntPtr s, IntPtr z);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_LegendreChi(IntPtr res, IntPtr s, IntPtr z);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Hyperfactorial(IntPtr res, IntPtr x);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Superfactorial(IntPtr res, IntPtr x);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Zetam1(IntPtr res, IntPtr x);
        [DllImport(@"ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_DirichletXi(IntPtr res, IntPtr x);

        /// <summary>
        /// Forwards to the Complex overload of trigamma; the argument is first converted by dcplx.t
        /// so any input type reaches the native path as a Complex.
        /// </summary>
        public static Complex trigamma(dynamic x) { return dflintc.trigamma(FixedPrecNet.dcplx.t(x)); }

        // Bose-Einstein b(s,z), Fermi-Dirac f(s,z) and Legendre chi X(s,z) integrals.
        public static Complex bose_einstein(Complex s, Complex z) { ArbPrec.Init(); fcplx_t mem = new fcplx_t(), mps = new fcplx_t(s), mpz = new fcplx_t(z); Lib_FCplx_Acb_BoseEinstein(mem.mpPtr, mps.mpPtr, mpz.mpPtr); return new Complex(mem.real, mem.imag); }
        /// <summary>
        /// A call whose arguments are already Complex binds to the Complex overload directly; any
        /// other argument type lands here, is converted by dcplx.t and is forwarded, so all paths
        /// reach the native call with Complex inputs.
        /// </summary>
        public static Complex bose_einstein(dynamic s, dynamic z) { return dflintc.bose_einstein(FixedPrecNet.dcplx.t(s), FixedPrecNet.dcplx.t(z)); }
        public static Complex fermi_dirac(Complex s, Complex z) { ArbPrec.Init(); fcplx_t mem = new fcplx_t(), mps = new fcplx_t(s), mpz = new fcplx_t(z); Lib_FCplx_Acb_FermiDirac(mem.mpPtr, mps.mpPtr, mpz.mpPtr); return new Complex(mem.real, mem.imag); }
        public static Complex fermi_dirac(dynamic s, dynamic z) { return dflintc.fermi_dirac(FixedPrecNet.dcplx.t(s), FixedPrecNet.dcplx.t(z)); }
        public static Complex legendre_chi(Complex s, Complex z) { ArbPrec.Init(); fcplx_t mem = new fcplx_t(), mps = new fcplx_t(s), mpz = new fcplx_t(z); Lib_FCplx_Acb_LegendreChi(mem.mpPtr, mps.mpPtr, mpz.mpPtr); return new Complex(mem.real, mem.imag); }
        public static Complex legendre_chi(dynamic s, dynamic z) { return dflintc.legendre_chi(FixedPrecNet.dcplx.t(s), FixedPrecNet.dcplx.t(z)); }
        // hyperfactorial H(x), superfactorial G(x+2), zeta(x) - 1 and the Riemann xi function.
        public static Complex hyperfactorial(Complex x) { ArbPrec.Init(); fcplx_t mem = new fcplx_t(), mpx = new fcplx_t(x); Lib_FCplx_Acb_Hyperfactorial(mem.mpPtr, mpx.mpPtr); return new Complex(mem.real, mem.imag); }
        public static Complex hyperfactorial(dynamic x) { return dflintc.hyperfactorial(FixedPrecNet.dcplx.t(x)); }
        /// <summary>
        /// Same shape as hyperfactorial, with one input wrapper and one result wrapper, but it
        /// calls the Superfactorial entry point.
        /// </summary>
        public static Complex superfactorial(Complex x) { ArbPrec.Init(); fcplx_t mem = new fcplx_t(), mpx = new fcplx_t(x); Lib_FCplx_Acb_Superfactorial(mem.mpPtr, mpx.mpPtr); return new Complex(mem.real, mem.imag); }
        public static Complex superfactorial(dynamic x) { return dflintc.superfactorial(FixedPrecNet.dcplx.t(x)); }
        public static Complex zetam1(Complex x) { ArbPrec.Init(); fcplx_t mem = new fcplx_t(), mpx = new fcplx_t(x); Lib_FCplx_Acb_Zetam1(mem.mpPtr, mpx.mpPtr); return new Complex(mem.real, mem.imag); }
        public static Complex zetam1(dynamic x) { return dflintc.zetam1(FixedPrecNet.dcplx.t(x)); }
        /// <summary>
        /// riemann_xi is routed to the DirichletXi native entry point, so a change of behaviour
        /// here must be made on the native side or by switching the imported function.
        /// </summary>
        public static Complex riemann_xi(Complex x) { ArbPrec.Init(); fcplx_t mem = new fcplx_t(), mpx = new fcplx_t(x); Lib_FCplx_Acb_DirichletXi(mem.mpPtr, mpx.mpPtr); return new Complex(mem.real, mem.imag); }
        public static Complex riemann_xi(dynamic x) { return dflintc.riemann_xi(FixedPrecNet.dcplx.t(x)); }

        /// <summary>
        /// Init runs before any fcplx_t is constructed; every method in this file keeps that order.
        /// </summary>
        public static Complex digamma(Complex x) {
            ArbPrec.Init();
            // Default-constructed, this holds no input and serves only as the buffer the native
            // function fills through mpPtr.
            fcplx_t mem = new fcplx_t();
            fcplx_t mempx = new fcplx_t(x);
            Lib_FCplx_Acb_Digamma(mem.mpPtr, mempx.mpPtr);
            // Complex stores two doubles, so whatever precision mem holds is reduced to double
            // when real and imag are copied out here.
            return new Complex(mem.real, mem.imag);
        }
        public static Complex digamma(dynamic x) { return dflintc.digamma(FixedPrecNet.dcplx.t(x)); }
        /// <summary>
        /// Takes two inputs, s and z, each wrapped separately; their pointers are passed in the
        /// order s then z after the result pointer, and swapping them would silently change the
        /// computation.
        /// </summary>
        public static Complex polylog(Complex s, Complex z) {
            ArbPrec.Init();
            fcplx_t mem = new fcplx_t();
            fcplx_t mps = new fcplx_t(s), mpz = new fcplx_t(z);
            Lib_FCplx_Acb_Polylog(mem.mpPtr, mps.mpPtr, mpz.mpPtr);
            return new Complex(mem.real, mem.imag);
        }
        public static Complex polylog(dynamic s, dynamic z) { return dflintc.polylog(FixedPrecNet.dcplx.t(s), FixedPrecNet.dcplx.t(z)); }
        /// <summary>
        /// Uses its own native entry point, Trilog, rather than calling polylog with a fixed first
        /// argument, so its result comes from a separate native routine.
        /// </summary>
        public static Complex trilog(Complex x) {
            ArbPrec.Init();
            fcplx_t mem = new fcplx_t();
            fcplx_t mpx = new fcplx_t(x);
            Lib_FCplx_Acb_Trilog(mem.mpPtr, mpx.mpPtr);
            return new Complex(mem.real, mem.imag);
        }
        public static Complex trilog(dynamic x) { return dflintc.trilog(FixedPrecNet.dcplx.t(x)); }
        /// <summary>
        /// Like trilog, it calls a dedicated entry point, Dilog, with a single wrapped argument.
        /// </summary>
        public static Complex dilog(Complex x) {
            ArbPrec.Init();
            fcplx_t mem = new fcplx_t();
            fcplx_t mpx = new fcplx_t(x);
            Lib_FCplx_Acb_Dilog(mem.mpPtr, mpx.mpPtr);
            return new Complex(mem.real, mem.imag);
        }
        public static Complex dilog(dynamic x) { return dflintc.dilog(FixedPrecNet.dcplx.t(x)); }

        /// <summary>
        /// Follows the two-argument pattern of polylog: the result, s and z pointers are passed to
        /// ClausenSin in that order.
        /// </summary>
        public static Complex clausen_sin(Complex s, Complex z) {
            ArbPrec.Init();
            fcplx_t mem = new fcplx_t();
            fcplx_t mps = new fcplx_t(s), mpz = new fcplx_t(z);
            Lib_FCplx_Acb_ClausenSin(mem.mpPtr, mps.mpPtr, mpz.mpPtr);
            return new Complex(mem.real, mem.imag);
        }
        public static Complex clausen_sin(dynamic s, dynamic z) { return dflintc.clausen_sin(FixedPrecNet.dcplx.t(s), FixedPrecNet.dcplx.t(z)); }
        /// <summary>
        /// Mirrors clausen_sin exactly except for the native entry point; callers passing
        /// non-Complex values must convert them to Complex themselves, since only this overload
        /// exists.
        /// </summary>
        public static Complex clausen_cos(Complex s, Complex z) {
            ArbPrec.Init();
            fcplx_t mem = new fcplx_t();
            fcplx_t mps = new fcplx_t(s), mpz = new fcplx_t(z);
            Lib_FCplx_Acb_ClausenCos(mem.mpPtr, mps.mpPtr, mpz.mpPtr);
            return new Complex(mem.real, mem.imag);
        }
    }
}
