/*
 * Provides inverse trigonometric functions on Extended values by calling functions exported from a
 * native library. Each Extended overload creates an empty result, passes its mpPtr and the
 * argument's mpPtr to the matching import, and returns the result once the native call has filled
 * it. The int each import returns is not read. The dynamic overloads convert their argument with
 * ereal.t and let run-time binding choose a typed overload, then cast the answer back to Extended.
 */
using System;
using FixedPrecNet;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class eflint
    {
        /// <summary>
        /// Every import takes the destination handle first and the inputs after it, using the cdecl
        /// calling convention.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        // returns asin of x
        extern static internal int Lib_XReal_Arb_Asin(IntPtr res, IntPtr x);
        // returns acos of x in range 0..pi
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_XReal_Arb_Acos(IntPtr res, IntPtr x);
        // returns atan2 of x and y
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_XReal_Arb_Atan2(IntPtr res, IntPtr x, IntPtr y);
        // returns atan of x in range -pi/2..pi/2
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_XReal_Arb_Atan(IntPtr res, IntPtr x);
        // returns acsc of x
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_XReal_Arb_Acsc(IntPtr res, IntPtr x);
        // returns asec of x
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_XReal_Arb_Asec(IntPtr res, IntPtr x);
        // returns acot of x
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static internal int Lib_XReal_Arb_Acot(IntPtr res, IntPtr x);

        /// <summary>
        /// Because x is dynamic, the inner coth call is bound at run time from the type that
        /// ereal.t returns.
        /// </summary>
        public static Extended coth(dynamic x)
        {
            return (Extended)coth(ereal.t(x));
        }

        public static Extended asin(Extended x)
        {
            // The result is allocated before the call because the native function writes into the
            // storage behind res.mpPtr rather than returning a new value.
            Extended res = new Extended();
            Lib_XReal_Arb_Asin(res.mpPtr, x.mpPtr);
            return res;
        }
        /// <summary>
        /// The overload that runs is picked at run time from the type that ereal.t returns. The
        /// cast then turns that outcome into an Extended.
        /// </summary>
        public static Extended asin(dynamic x)
        {
            return (Extended)asin(ereal.t(x));
        }

        public static Extended acos(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Acos(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Extended acos(dynamic x)
        {
            return (Extended)acos(ereal.t(x));
        }

        public static Extended atan2(Extended x, Extended y)
        {
            // x and y go to the native call in that order, so the order of these parameters must
            // match the import's argument order.
            Extended res = new Extended();
            Lib_XReal_Arb_Atan2(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        public static Extended atan2(dynamic x,dynamic y)
        {
            // Each argument is converted separately, and both must bind together to a two-argument
            // atan2 overload.
            return (Extended)atan2(ereal.t(x),ereal.t(y));
        }

        public static Extended atan(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Atan(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Extended atan(dynamic x)
        {
            return (Extended)atan(ereal.t(x));
        }
        public static Extended acsc(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Acsc(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Extended acsc(dynamic x)
        {
            return (Extended)acsc(ereal.t(x));
        }
        public static Extended asec(Extended x)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_Asec(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Extended asec(dynamic x)
        {
            return (Extended)asec(ereal.t(x));
        }
        public static Extended acot(Extended x)
        {
            // As in the other typed overloads, x is only read, and the fresh res is the only value
            // the native call writes.
            Extended res = new Extended();
            Lib_XReal_Arb_Acot(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
