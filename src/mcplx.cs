using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    /// <summary>
    /// Helpers of MpfrC: conversion of any number to MpfrC (t) at the working precision.
    /// </summary>
    public static partial class mcplx
    {
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Set_Mpfr_Mpfr(IntPtr res, IntPtr re, IntPtr im);

        /// <summary>Any real or complex number as an MpfrC.</summary>
        public static MpfrC t(object x)
        {
            switch (x)
            {
                case MpfrC z: return z;
                case Complex c: return t(c.Real, c.Imaginary);
                case ArbC a: return t(a.real, a.imag);
                default: return t(x, 0);
            }
        }

        /// <summary>The complex number re + i im.</summary>
        public static MpfrC t(object re, object im)
        {
            var res = new MpfrC();
            Lib_Mpfc_Set_Mpfr_Mpfr(res.mpPtr, mreal.t(re).mpPtr, mreal.t(im).mpPtr);
            return res;
        }

        /// <summary>The scalar as a 1x1 matrix.</summary>
        public static MpfrMatC mat_t(MpfrC x)
        {
            var res = new MpfrMatC();
            Interop.Lib_Eigen_FromScalar(15, res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>The real matrix as a complex one.</summary>
        public static MpfrMatC mat_t(MpfrMat x)
        {
            var res = new MpfrMatC();
            Interop.Lib_Eigen_RealToComplex(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
