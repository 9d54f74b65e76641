using System;
using System.Globalization;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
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
    }
}
