/*
 * Exposes single-precision math functions (log1mexp, square, cube, hypot, integer and real powers,
 * compound_si, powm1) by calling exports of a native DLL. Each Single overload calls ArbPrec.Init,
 * zeroes a local result, passes the inputs and result by reference to the native function, and
 * returns whatever the native side wrote. The dynamic overloads pass each argument through
 * FixedPrecNet.sreal.t and forward to the Single overload.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    #region sflint

    // using the dotnet functions to calls interface of 'sreal' class( build from 'Arb' C-code )
    public partial class sflint
    {

        /// <summary>
        /// The Cdecl convention must match the native export, or the stack is left unbalanced after
        /// the call. Each ref Single is marshalled as a pointer to a 32-bit float, so the native
        /// code writes its answer through res.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Log1mexp", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32
        Lib_SReal_Arb_Log1mexp(ref Single res, ref Single x);
        public static Single log1mexp(Single x)
        {
            // Runs before the native call so the library is set up on first use. Every Single
            // overload in this class begins the same way.
            ArbPrec.Init();
            // Zero is only a starting value; the native call overwrites it through the reference.
            Single result = 0;
            // The Int32 returned by the native call is not inspected, so result is the only
            // output.
            sflint.Lib_SReal_Arb_Log1mexp(ref result, ref x);
            return result;
        }

        public static Single log1mexp(dynamic x)
        {
            // Because the argument is dynamic, the overload is chosen at runtime from the type
            // that sreal.t returns. The call's result is dynamic, so the explicit cast turns it
            // back into Single.
            return (Single)sflint.log1mexp(FixedPrecNet.sreal.t(x));
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Square", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32
        Lib_SReal_Arb_Square(ref Single res, ref Single x);
        public static Single sqr(Single x)
        {
            ArbPrec.Init();
            Single result = 0;
            sflint.Lib_SReal_Arb_Square(ref result, ref x);
            return result;
        }

        public static Single sqr(dynamic x)
        {
            return (Single)sflint.sqr(FixedPrecNet.sreal.t(x));
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Cube", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32
        Lib_SReal_Arb_Cube(ref Single res, ref Single x);
        public static Single cube(Single x)
        {
            ArbPrec.Init();
            Single result = 0;
            sflint.Lib_SReal_Arb_Cube(ref result, ref x);
            return result;
        }

        public static Single cube(dynamic x)
        {
            return (Single)sflint.cube(FixedPrecNet.sreal.t(x));
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Hypot", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32
        Lib_SReal_Arb_Hypot(ref Single res, ref Single x, ref Single y);
        /// <summary>
        /// Both inputs are passed by reference, but only res is written as output.
        /// </summary>
        public static Single hypot(Single x, Single y)
        {
            ArbPrec.Init();
            Single result = 0;
            sflint.Lib_SReal_Arb_Hypot(ref result, ref x, ref y);
            return result;
        }

        /// <summary>
        /// Each argument is converted separately through sreal.t before the runtime picks the
        /// Single overload.
        /// </summary>
        public static Single hypot(dynamic x, dynamic y)
        {
            return (Single)sflint.hypot(FixedPrecNet.sreal.t(x), FixedPrecNet.sreal.t(y));
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Pow_si", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32
        Lib_SReal_Arb_Pow_si(ref Single res, ref Single x, int n);
        /// <summary>
        /// n crosses the boundary by value as a 32-bit int, unlike x, which is passed by reference.
        /// </summary>
        public static Single pow_si(Single x, int n)
        {
            ArbPrec.Init();
            Single result = 0;
            sflint.Lib_SReal_Arb_Pow_si(ref result, ref x, n);
            return result;
        }

        public static Single pow_si(dynamic x, int n)
        {
            return (Single)sflint.pow_si(FixedPrecNet.sreal.t(x), n);
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Compound_si", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32
        Lib_SReal_Arb_Compound_si(ref Single res, ref Single x, int n);
        public static Single compound_si(Single x, int n)
        {
            ArbPrec.Init();
            Single result = 0;
            sflint.Lib_SReal_Arb_Compound_si(ref result, ref x, n);
            return result;
        }

        /// <summary>
        /// Only x is dynamic here; n is already an int and is passed through unchanged.
        /// </summary>
        public static Single compound_si(dynamic x, int n)
        {
            return (Single)sflint.compound_si(FixedPrecNet.sreal.t(x), n);
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Pow", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32
        Lib_SReal_Arb_Pow(ref Single res, ref Single x, ref Single y);
        public static Single pow(Single x, Single y)
        {
            ArbPrec.Init();
            Single result = 0;
            sflint.Lib_SReal_Arb_Pow(ref result, ref x, ref y);
            return result;
        }

        public static Single pow(dynamic x, dynamic y)
        {
            return (Single)sflint.pow(FixedPrecNet.sreal.t(x), FixedPrecNet.sreal.t(y));
        }

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Powm1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32
        Lib_SReal_Arb_Powm1(ref Single res, ref Single x, ref Single y);
        /// <summary>
        /// Uses the same steps as pow: initialise, zero the result, make the native call, and
        /// return the value it wrote.
        /// </summary>
        public static Single powm1(Single x, Single y)
        {
            ArbPrec.Init();
            Single result = 0;
            sflint.Lib_SReal_Arb_Powm1(ref result, ref x, ref y);
            return result;
        }
    }
    #endregion sflint
}
