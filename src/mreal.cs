/*
 * Converts values of many .NET number types, Arb values and decimal text into Mpfr through native
 * setters, and builds constants, special values, tests, phase and a scalar-to-matrix wrapper on
 * that conversion. Each Mpfr-valued constant and value is fetched or recomputed on every property
 * read rather than cached here.
 */
using System;
using System.Globalization;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    /// <summary>
    /// Helpers of Mpfr: conversion of any number to Mpfr (t) at the working precision.
    /// </summary>
    public static partial class mreal
    {
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Set_D(IntPtr res, double x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Set_Si(IntPtr res, long x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Set_Str(IntPtr res, string x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Set_Arb(IntPtr res, IntPtr x);

        /// <summary>Any number, or its decimal text, as an Mpfr.</summary>
        public static Mpfr t(object x)
        {
            // An Mpfr argument comes back as the same reference, not as a new value; every other
            // branch writes into the freshly allocated result.
            if (x is Mpfr m) return m;
            var res = new Mpfr();
            switch (x)
            {
                // Integer types up to uint all fit in a long, so they take the signed-integer
                // setter without loss.
                case int or long or short or sbyte or byte or ushort or uint:
                    Lib_Mpfr_Set_Si(res.mpPtr, Convert.ToInt64(x)); break;
                case double or float:
                    Lib_Mpfr_Set_D(res.mpPtr, Convert.ToDouble(x)); break;
                case Arb a:
                    Lib_Mpfr_Set_Arb(res.mpPtr, a.mpPtr); break;
                case string s:
                    Lib_Mpfr_Set_Str(res.mpPtr, s); break;
                // ulong can exceed long, and decimal and BigInteger have no native setter here, so
                // these go through their invariant-culture text; 18446744073709551615UL, for
                // example, becomes that digit string with no locale separators.
                case ulong or decimal or BigInteger:
                    Lib_Mpfr_Set_Str(res.mpPtr, Convert.ToString(x, CultureInfo.InvariantCulture)); break;
                // Every other type ends here, and so does a null argument; for null, x.GetType()
                // itself throws NullReferenceException before the ArgumentException is built.
                default:
                    throw new ArgumentException("no conversion to Mpfr from " + x.GetType().Name);
            }
            return res;
        }

        // constants at the working precision
        public static Mpfr pi => t(aflint.pi);
        /// <summary>
        /// As with pi, each read runs t again on the aflint value and goes through the Arb branch.
        /// </summary>
        public static Mpfr e => t(aflint.e);
        public static Mpfr egamma => t(aflint.egamma);
        public static Mpfr catalan => t(aflint.catalan);
        public static Mpfr khinchin => t(aflint.khinchin);
        public static Mpfr glaisher => t(aflint.glaisher);
        public static Mpfr apery => t(aflint.apery);
        public static Mpfr phi => t(aflint.phi);
        public static Mpfr ln2 => t(aflint.ln2);
        public static Mpfr ln10 => t(aflint.ln10);
        public static Mpfr degree => t(aflint.degree);

        // values
        public static Mpfr zero => mflint.zero;
        public static Mpfr one => mflint.one;
        public static Mpfr nan => mflint.nan;
        public static Mpfr inf => mflint.inf;
        public static Mpfr neginf => mflint.neginf;
        public static MpfrC onej => mcplx.t(0, 1);

        // tests
        public static bool isnan(Mpfr x) => mflint.isnan(x);
        public static bool isinf(Mpfr x) => mflint.isinf(x);
        public static bool isneginf(Mpfr x) => mflint.isneginf(x);
        public static bool isinteger(Mpfr x) => mflint.isinteger(x);

        /// <summary>The argument of x: 0 for x >= 0, pi for x < 0.</summary>
        public static Mpfr phase(Mpfr x) => mflint.atan2(zero, x);
        /// <summary>
        /// The object overload converts through t first, so phase(-2) takes the signed-integer
        /// setter and then returns pi.
        /// </summary>
        public static Mpfr phase(object x) => phase(t(x));

        /// <summary>The scalar as a 1x1 matrix.</summary>
        public static MpfrMat mat_t(Mpfr x)
        {
            var res = new MpfrMat();
            // res starts empty, and the native call makes it hold x as its single entry.
            Interop.Lib_Eigen_FromScalar(16, res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
