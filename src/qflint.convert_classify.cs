/*
 * Converts Arb and Mpfr values into Quadruple through native setters, and routes formatting, fused
 * multiply-add, min/max, special constants and classification tests to qreal. Each dynamic
 * overload hands its arguments to qreal, where the overload is chosen at run time from the
 * argument's actual type. The context getters return a new qflint or qflintc on each read.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflint
    {
        /////////////////////////////
        //
        // Convert (with rounding)
        //
        ////////////////////////////

        public static Quadruple t(Arb x)
        {
            // A new Quadruple is created first so that the native setter has a destination handle
            // (res.mpPtr) to write the value of x into.
            Quadruple res = new Quadruple();

            Lib_QReal_Set_Arb(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Quadruple t(Mpfr x)
        {
            Quadruple res = new Quadruple();

            Lib_QReal_Set_Mpfr(res.mpPtr, x.mpPtr);
            return res;
        }

        /////////////////////////////
        //
        // Strings
        //
        ////////////////////////////

        public static string name { get { return "qflint"; } }
        /// <summary>
        /// For example, this yields " qflint": the name with one leading space.
        /// </summary>
        public static string fmtname { get { return " " + name; } }

        public static string fmt(Quadruple x) => qreal.fmt(x);

        /// <summary>
        /// qreal.t is bound at run time from x's actual type, so every accepted input is converted
        /// to Quadruple before it reaches the typed fmt overload.
        /// </summary>
        public static string fmt(dynamic x) => fmt(qreal.t(x));

        // effective getters
        public static qflint realctx { get { return new qflint(); } }
        /// <summary>
        /// Each read builds a fresh object, so two reads never return the same instance.
        /// </summary>
        public static qflintc cplxctx { get { return new qflintc(); } }

        public static Quadruple fma(Quadruple x, Quadruple y, Quadruple z) => qreal.fma(x, y, z);

        /// <summary>
        /// The result of the dynamic call is converted to Quadruple on return, and that conversion
        /// is checked at run time rather than at compile time.
        /// </summary>
        public static Quadruple fma(dynamic x, dynamic y, dynamic z) => qreal.fma(x, y, z);

        public static Quadruple fmax(Quadruple x, Quadruple y) => qreal.fmax(x, y);

        public static Quadruple fmax(dynamic x, dynamic y) => qreal.fmax(x, y);

        public static Quadruple fmin(Quadruple x, Quadruple y) => qreal.fmin(x, y);

        public static Quadruple fmin(dynamic x, dynamic y) => qreal.fmin(x, y);

        /// <summary>
        /// Each getter reads qreal's property on every access instead of caching the value here.
        /// </summary>
        public static Quadruple zero { get { return qreal.zero; } }
        public static Quadruple negzero { get { return qreal.negzero; } }
        public static Quadruple one { get { return qreal.one; } }
        /// <summary>
        /// This is the only constant here typed as complex (QuadrupleC).
        /// </summary>
        public static QuadrupleC onej { get { return qreal.onej; } }
        public static Quadruple inf { get { return qreal.inf; } }
        public static Quadruple neginf { get { return qreal.neginf; } }
        public static Quadruple nan { get { return qreal.nan; } }

        /// <summary>
        /// The sign bit is reported as an int, not a bool.
        /// </summary>
        public static int signbit(Quadruple x) => qreal.signbit(x);

        public static int signbit(dynamic x) => qreal.signbit(x);

        public static bool isfinite(Quadruple x) => qreal.isfinite(x);

        public static bool isfinite(dynamic x) => qreal.isfinite(x);

        public static bool isinf(Quadruple x) => qreal.isinf(x);

        public static bool isinf(dynamic x) => qreal.isinf(x);

        public static bool isposinf(Quadruple x) => qreal.isposinf(x);

        public static bool isposinf(dynamic x) => qreal.isposinf(x);

        public static bool isneginf(Quadruple x) => qreal.isneginf(x);

        public static bool isneginf(dynamic x) => qreal.isneginf(x);

        public static bool isnan(Quadruple x) => qreal.isnan(x);

        public static bool isnan(dynamic x) => qreal.isnan(x);

        public static bool iszero(Quadruple x) => qreal.iszero(x);

        public static bool iszero(dynamic x) => qreal.iszero(x);

        public static bool isone(Quadruple x) => qreal.isone(x);

        public static bool isone(dynamic x) => qreal.isone(x);

        public static bool isinteger(Quadruple x) => qreal.isinteger(x);

    }

}
