using FixedPrecNet;
using System;
using System.Numerics;
using System.Runtime.InteropServices;
#if __MonoCS__
using nint = System.IntPtr;
#endif
namespace ArbPrecNet
{
    public partial class dflintc 
    {
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_Square", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Square(nint res, nint x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_Cube", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Cube(nint res, nint x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_Hypot", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Hypot(nint res, nint x, nint y);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_Pow_si", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Pow_si(nint res, nint x, int n);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_Pow", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Pow(nint res, nint x, nint y);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_Pow1p", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_FCplx_Acb_Pow1p(nint res, nint x, nint y);

        public static Complex log2p1(dynamic z1)
        {
            return log2p1(dcplx.t(z1));
        }
        public static Complex sqr(Complex x)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t(); fcplx_t xv = new fcplx_t(x); Lib_FCplx_Acb_Square(res.mpPtr, xv.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex sqr(dynamic z1)
        {
            return sqr(dcplx.t(z1));
        }
        public static Complex cube(Complex x)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t(); fcplx_t xv = new fcplx_t(x); Lib_FCplx_Acb_Cube(res.mpPtr, xv.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex cube(dynamic z1)
        {
            return cube(dcplx.t(z1));
        }
        public static Complex hypot(Complex x, Complex y)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t(); fcplx_t xv = new fcplx_t(x); fcplx_t yv = new fcplx_t(y); Lib_FCplx_Acb_Hypot(res.mpPtr, xv.mpPtr, yv.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex hypot(dynamic x, dynamic y)
        {
            return hypot(dcplx.t(x), dcplx.t(y));
        }
        public static Complex pow_si(Complex x, int n)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t(); fcplx_t xv = new fcplx_t(x); Lib_FCplx_Acb_Pow_si(res.mpPtr, xv.mpPtr, n);
            return new Complex(res.real, res.imag);
        }
        public static Complex pow_si(dynamic x, int n)
        {
            return pow_si(dcplx.t(x), n);
        }
        public static Complex compound_si(Complex x, int n)
        {
            return pow1p(dcplx.t(x), dcplx.t(n));
        }
        public static Complex compound_si(dynamic x, int n)
        {
            return pow1p(dcplx.t(x), dcplx.t(n));
        }
        public static Complex pow1p(Complex x, Complex y)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t(); fcplx_t xv = new fcplx_t(x); fcplx_t yv = new fcplx_t(y); Lib_FCplx_Acb_Pow1p(res.mpPtr, xv.mpPtr, yv.mpPtr);
            return new Complex(res.real, res.imag);
        }
        public static Complex pow(Complex x, Complex y)
        {
            ArbPrec.Init();
            fcplx_t res = new fcplx_t(); fcplx_t xv = new fcplx_t(x); fcplx_t yv = new fcplx_t(y); Lib_FCplx_Acb_Pow(res.mpPtr, xv.mpPtr, yv.mpPtr);
            return new Complex(res.real, res.imag);
        }
    }
}
