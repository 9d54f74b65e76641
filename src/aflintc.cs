using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    /// <summary>
    /// Functions of ArbC: conversion of any number to ArbC (t).
    /// </summary>
    public static partial class aflintc
    {
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Set_Arb_Arb(IntPtr res, IntPtr re, IntPtr im);

        /// <summary>Any real or complex number as an ArbC.</summary>
        public static ArbC t(object x)
        {
            switch (x)
            {
                case ArbC z: return z;
                case Complex c: return t(c.Real, c.Imaginary);
                case MpfrC m: return t(m.real, m.imag);
                default: return t(x, 0);
            }
        }

        /// <summary>The complex number re + i im.</summary>
        public static ArbC t(object re, object im)
        {
            var res = new ArbC();
            Lib_Acb_Set_Arb_Arb(res.mpPtr, aflint.t(re).mpPtr, aflint.t(im).mpPtr);
            return res;
        }

        /// <summary>The scalar as a 1x1 matrix.</summary>
        public static ArbMatC mat_t(ArbC x)
        {
            var res = new ArbMatC();
            Interop.Lib_Eigen_FromScalar(0, res.mpPtr, x.mpPtr);
            return res;
        }

        // ==== special functions of ArbC ====

        // ==== adapters of Complex (DCplxViaArbCS...) ====
        // f evaluated on the exact ArbC values of the Complex arguments, rounded to Complex.
        public static Complex DCplxViaArbCS1(cb1SArbC1S f, Complex x) => FixedPrecNet.dcplx.t(f(t(x)));
        public static Complex DCplxViaArbCS2(cb1SArbC2S f, Complex x, Complex y) => FixedPrecNet.dcplx.t(f(t(x), t(y)));
        public static Complex DCplxViaArbCS2Bool1(cb1SArbC2SBool f, Complex x, Complex y, bool flag) => FixedPrecNet.dcplx.t(f(t(x), t(y), flag));
        public static Complex DCplxViaArbCS3(cb1SArbC3S f, Complex x, Complex y, Complex z) => FixedPrecNet.dcplx.t(f(t(x), t(y), t(z)));

        // ==== adapters of SingleC (SCplxViaArbCS...) ====

        // ==== adapters of ExtendedC (ECplxViaArbCS...) ====

        // ==== adapters of QuadrupleC (QCplxViaArbCS...) ====

        // ==== adapters of OctupleC (OCplxViaArbCS...) ====

        // ==== adapters of MpfrC (MCplxViaArbCS...) ====
    }
}
