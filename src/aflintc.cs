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

        // ==== adapters of SingleC (SCplxViaArbCS...) ====

        // ==== adapters of ExtendedC (ECplxViaArbCS...) ====
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Set_Mpc(IntPtr res, IntPtr z);
        // z read exactly as an ArbC, for the adapters of every fixed-precision complex
        internal static ArbC ArbCOf(FixedPrecNet.FixedNumber z)
        {
            var res = new ArbC();
            Lib_Acb_Set_Mpc(res.mpPtr, z.mpPtr);
            return res;
        }
        // the midpoint of a rounded to T by the type's own entry set (Lib_<T>_Set_Acb)
        internal static T FixedViaArbC<T, R>(Action<IntPtr, IntPtr> set, ArbC a) where T : FixedPrecNet.FixedCplx<T, R>, new()
            => FixedPrecNet.FixedCplx<T, R>.From(p => set(p, a.mpPtr));
        static FixedPrecNet.ExtendedC ECplxOf(ArbC a) => FixedViaArbC<FixedPrecNet.ExtendedC, FixedPrecNet.Extended>(eflintc.Lib_XCplx_Set_Acb, a);
        public static FixedPrecNet.ExtendedC ECplxViaArbCS1(cb1SArbC1S f, FixedPrecNet.ExtendedC x)
            => ECplxOf(f(ArbCOf(x)));
        public static FixedPrecNet.ExtendedC ECplxViaArbCS1Bool1(cb1SArbC1SBool f, FixedPrecNet.ExtendedC x, bool flag)
            => ECplxOf(f(ArbCOf(x), flag));
        public static FixedPrecNet.ExtendedC ECplxViaArbCS2(cb1SArbC2S f, FixedPrecNet.ExtendedC x, FixedPrecNet.ExtendedC y)
            => ECplxOf(f(ArbCOf(x), ArbCOf(y)));
        public static FixedPrecNet.ExtendedC ECplxViaArbCS2Bool1(cb1SArbC2SBool f, FixedPrecNet.ExtendedC x, FixedPrecNet.ExtendedC y, bool flag)
            => ECplxOf(f(ArbCOf(x), ArbCOf(y), flag));
        public static FixedPrecNet.ExtendedC ECplxViaArbCS3(cb1SArbC3S f, FixedPrecNet.ExtendedC x, FixedPrecNet.ExtendedC y, FixedPrecNet.ExtendedC z)
            => ECplxOf(f(ArbCOf(x), ArbCOf(y), ArbCOf(z)));

        // ==== adapters of QuadrupleC (QCplxViaArbCS...) ====

        // ==== adapters of OctupleC (OCplxViaArbCS...) ====

        // ==== adapters of MpfrC (MCplxViaArbCS...) ====
    }
}
