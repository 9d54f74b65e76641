/*
 * Computes sine, cosine, tangent and cotangent of pi times the argument, their reciprocals, and
 * sinc, by calling native routines through P/Invoke. Each Extended overload creates a new
 * Extended, passes its native pointer and the argument's pointer to a routine that writes the
 * result in place, and returns that object. Each dynamic overload converts its argument with
 * ereal.t and forwards to the Extended overload.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflint
    {
        //
        // Elementary functions
        //
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_Sinc", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_Sinc(IntPtr res, IntPtr x);
        /// <summary>
        /// As with the other imports, the result pointer comes first and the argument second, and
        /// the int these routines return is not read by the callers here.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_SinPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_SinPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_CosPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_CosPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_TanPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_TanPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_CotPi", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_XReal_Arb_CotPi(IntPtr res, IntPtr x);

        public static Extended csc(dynamic x) { return csc(ereal.t(x)); }

        /// <summary>
        /// The result must be constructed before the call so the native routine has storage to
        /// write into.
        /// </summary>
        public static Extended sinc(Extended x) { Extended r = new Extended(); Lib_XReal_Arb_Sinc(r.mpPtr, x.mpPtr); return r; }
        public static Extended sinc(dynamic x) { return sinc(ereal.t(x)); }

        /// <summary>
        /// Scaling by pi happens inside the native routine, e.g. sinpi(0.5) gives sin(pi/2) = 1.
        /// </summary>
        public static Extended sinpi(Extended x) { Extended r = new Extended(); Lib_XReal_Arb_SinPi(r.mpPtr, x.mpPtr); return r; }
        public static Extended sinpi(dynamic x) { return sinpi(ereal.t(x)); }
        public static Extended cospi(Extended x) { Extended r = new Extended(); Lib_XReal_Arb_CosPi(r.mpPtr, x.mpPtr); return r; }
        public static Extended cospi(dynamic x) { return cospi(ereal.t(x)); }
        public static Extended tanpi(Extended x) { Extended r = new Extended(); Lib_XReal_Arb_TanPi(r.mpPtr, x.mpPtr); return r; }
        public static Extended tanpi(dynamic x) { return tanpi(ereal.t(x)); }
        public static Extended cotpi(Extended x) { Extended r = new Extended(); Lib_XReal_Arb_CotPi(r.mpPtr, x.mpPtr); return r; }
        public static Extended cotpi(dynamic x) { return cotpi(ereal.t(x)); }

        /// <summary>
        /// Reuses the sine routine and inverts its result, e.g. cscpi(0.5) gives 1 / sin(pi/2) = 1.
        /// </summary>
        public static Extended cscpi(Extended x) { Extended r = new Extended(); Lib_XReal_Arb_SinPi(r.mpPtr, x.mpPtr); return 1 / r; }
        public static Extended cscpi(dynamic x) { return cscpi(ereal.t(x)); }
        /// <summary>
        /// Same pattern with the cosine routine, e.g. secpi(1) gives 1 / cos(pi) = -1.
        /// </summary>
        public static Extended secpi(Extended x) { Extended r = new Extended(); Lib_XReal_Arb_CosPi(r.mpPtr, x.mpPtr); return 1 / r; }
    }


}
