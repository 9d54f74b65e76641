/*
 * Computes complex reciprocal hyperbolic functions and inverse trigonometric functions on OctupleC
 * values by calling routines in a native library. Each typed overload creates a new OctupleC for
 * the result. It then passes the result's mpPtr and the argument's mpPtr to the matching import,
 * in that order, and returns the result. The dynamic overloads convert their argument with ocplx.t
 * and forward it to the typed overload of the same name, so all the arithmetic happens in the
 * native calls.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflintc
    {
        #region Imports
        /// <summary>
        /// Every import here uses the Cdecl convention and takes the result pointer first and the
        /// argument pointer second, and every wrapper below passes them in that order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Csch", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Csch(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Sech", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Sech(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Coth", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_OCplx_Acb_Coth(IntPtr res, IntPtr x);

        /// <summary>
        /// The inverse trigonometric imports are declared to return int, while the hyperbolic
        /// imports above return void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Asin", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Asin(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Acos", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Acos(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Atan", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Atan(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_Acsc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_OCplx_Acb_Acsc(IntPtr res, IntPtr x);
        #endregion

        #region Hyperbolic functions
        /// <summary>
        /// The dynamic overloads convert through ocplx.t and rely on overload resolution at run
        /// time picking the OctupleC overload.
        /// </summary>
        public static OctupleC tanh(dynamic x)
        {
#pragma warning disable 612
            return oflintc.tanh(ocplx.t(x));
#pragma warning restore 612
        }

        public static OctupleC csch(OctupleC x)
        {
            // The result object is created before the call because the native routine fills it
            // through its pointer rather than returning a value.
            OctupleC res = new OctupleC();

            Lib_OCplx_Acb_Csch(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC csch(dynamic x)
        {
#pragma warning disable 612
            // This overload is chosen when the static type is not OctupleC. It converts first, so
            // the call resolves to the typed csch above.
            return oflintc.csch(ocplx.t(x));
#pragma warning restore 612
        }

        public static OctupleC sech(OctupleC x)
        {
            OctupleC res = new OctupleC();

            // The result pointer comes before the argument pointer, as in each wrapper in this
            // file.
            Lib_OCplx_Acb_Sech(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC sech(dynamic x)
        {
#pragma warning disable 612
            return oflintc.sech(ocplx.t(x));
#pragma warning restore 612
        }

        public static OctupleC coth(OctupleC x)
        {
            OctupleC res = new OctupleC();

            // Same pattern: the new result is filled in place, then returned to the caller.
            Lib_OCplx_Acb_Coth(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC coth(dynamic x)
        {
#pragma warning disable 612
            return oflintc.coth(ocplx.t(x));
#pragma warning restore 612
        }
        #endregion

        #region Inverse trigonometric
        public static OctupleC asin(OctupleC x)
        {
            OctupleC res = new OctupleC();

            // The inverse functions follow the same allocate, call, return sequence as the
            // hyperbolic ones.
            Lib_OCplx_Acb_Asin(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC asin(dynamic x)
        {
#pragma warning disable 612
            return oflintc.asin(ocplx.t(x));
#pragma warning restore 612
        }

        public static OctupleC acos(OctupleC x)
        {
            OctupleC res = new OctupleC();

            Lib_OCplx_Acb_Acos(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC acos(dynamic x)
        {
#pragma warning disable 612
            return oflintc.acos(ocplx.t(x));
#pragma warning restore 612
        }

        public static OctupleC atan(OctupleC x)
        {
            OctupleC res = new OctupleC();

            Lib_OCplx_Acb_Atan(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC atan(dynamic x)
        {
#pragma warning disable 612
            // Conversion happens before dispatch, so a double or other value reaches the native
            // atan as an OctupleC.
            return oflintc.atan(ocplx.t(x));
#pragma warning restore 612
        }

        /// <summary>
        /// acsc has no dynamic overload, so callers must convert with ocplx.t first.
        /// </summary>
        public static OctupleC acsc(OctupleC x)
        {
            OctupleC res = new OctupleC();

            // The argument's own object is passed only as the second pointer; the value returned
            // is the separate res object.
            Lib_OCplx_Acb_Acsc(res.mpPtr, x.mpPtr);
            return res;
        }
        #endregion
    }
}
