using System;
using System.Globalization;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    // Functions of Arb that the adapters <T>ViaArbS<n> evaluate: n Arb arguments, then a
    // trailing bool or int where the name says so.
    public delegate Arb cb1SArb1S(Arb x);
    public delegate Arb cb1SArb2S(Arb x, Arb y);
    public delegate Arb cb1SArb2SBool(Arb x, Arb y, bool flag);
    public delegate Arb cb1SArb3S(Arb x, Arb y, Arb z);
    public delegate ArbC cb1SArbC1S(ArbC x);
    public delegate ArbC cb1SArbC1SBool(ArbC x, bool flag);
    public delegate ArbC cb1SArbC2S(ArbC x, ArbC y);
    public delegate ArbC cb1SArbC2SBool(ArbC x, ArbC y, bool flag);
    public delegate ArbC cb1SArbC3S(ArbC x, ArbC y, ArbC z);
    public delegate ArbC cb1SArbC3SInt1(ArbC x, ArbC y, ArbC z, int n);

    /// <summary>
    /// Functions of Arb: conversion of any number to Arb (t), its tests and constants.
    /// </summary>
    public static partial class aflint
    {
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Set_D(IntPtr res, double x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Set_Si(IntPtr res, long x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Arb_Set_Str(IntPtr res, string x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Set_Mpfr(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Arb_Is_Zero(IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Pos_Inf(IntPtr res);

        /// <summary>Any number, or its decimal text, as an Arb.</summary>
        public static Arb t(object x)
        {
            if (x is Arb a) return a;
            var res = new Arb();
            switch (x)
            {
                case int or long or short or sbyte or byte or ushort or uint:
                    Lib_Arb_Set_Si(res.mpPtr, Convert.ToInt64(x)); break;
                case double or float:
                    Lib_Arb_Set_D(res.mpPtr, Convert.ToDouble(x)); break;
                case Mpfr m:
                    Lib_Arb_Set_Mpfr(res.mpPtr, m.mpPtr); break;
                case string s:
                    Lib_Arb_Set_Str(res.mpPtr, s); break;
                case ulong or decimal or BigInteger:
                    Lib_Arb_Set_Str(res.mpPtr, Convert.ToString(x, CultureInfo.InvariantCulture)); break;
                default:
                    throw new ArgumentException("no conversion to Arb from " + x.GetType().Name);
            }
            return res;
        }

        public static bool iszero(Arb x) => Lib_Arb_Is_Zero(x.mpPtr) != 0;

        public static Arb inf
        {
            get { var res = new Arb(); Lib_Arb_Pos_Inf(res.mpPtr); return res; }
        }

        /// <summary>The scalar as a 1x1 matrix.</summary>
        public static ArbMat mat_t(Arb x)
        {
            var res = new ArbMat();
            Interop.Lib_Eigen_FromScalar(1, res.mpPtr, x.mpPtr);
            return res;
        }

        // ==== special functions of Arb ====

        // ==== adapters of double (DRealViaArb...) ====
        // f evaluated on the exact Arb values of the double arguments, rounded to double.
        public static double DRealViaArbS1(cb1SArb1S f, double x) => FixedPrecNet.dreal.t(f(t(x)));
        public static double DRealViaArbS1Bool1(Func<Arb, bool, Arb> f, double x, bool flag) => FixedPrecNet.dreal.t(f(t(x), flag));
        public static double DRealViaArbS2(cb1SArb2S f, double x, double y) => FixedPrecNet.dreal.t(f(t(x), t(y)));
        public static double DRealViaArbS2Bool1(cb1SArb2SBool f, double x, double y, bool flag) => FixedPrecNet.dreal.t(f(t(x), t(y), flag));
        public static double DRealViaArbS3(cb1SArb3S f, double x, double y, double z) => FixedPrecNet.dreal.t(f(t(x), t(y), t(z)));

        // ==== adapters of float (SRealViaArb...) ====

        // ==== adapters of Extended (ERealViaArb...) ====

        // ==== adapters of Quadruple (QRealViaArb...) ====

        // ==== adapters of Octuple (ORealViaArb...) ====

        // ==== adapters of Mpfr (MpfrViaArb..., MRealViaArb...) ====
    }
}
