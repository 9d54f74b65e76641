using System;

namespace ArbPrecNet
{
    /// <summary>
    /// Static methods implementing functions of the mflint or mpfr library
    /// </summary>
    public partial class mflint
    {
        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Ceil", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Ceil(IntPtr res, IntPtr x);

        /// <summary>
        /// Returns a valid Mpfr object that is greater or equal to x and is an integer
        /// </summary>
        /// <param name="x">value to be converted</param>
        /// <returns>Mpfr object</returns>
        public static Mpfr ceil(Mpfr x)
        {
            // A fresh Mpfr is the output slot; the native routine writes into res and never
            // modifies x, so the caller's value is left unchanged.
            Mpfr res = new Mpfr();
            Lib_Mpfr_Ceil(res.mpPtr, x.mpPtr);
            return res;
        }
        /// <summary>
        /// The dynamic overload routes any argument through t, which yields an Mpfr, so overload
        /// resolution then binds to the typed ceil and the native call always receives a native
        /// handle.
        /// </summary>
        public static Mpfr ceil(dynamic x)
        {
            return ceil(t(x));
        }

        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Floor", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Floor(global::System.IntPtr res, global::System.IntPtr x);

        /// <summary>
        /// Returns a valid Mpfr object that is less or equal to x and is an integer
        /// </summary>
        /// <param name="x">value to be converted</param>
        /// <returns>Mpfr object</returns>
        public static Mpfr floor(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Floor(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr floor(dynamic x)
        {
            return floor(t(x));
        }

        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Trunc", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Trunc(global::System.IntPtr res, global::System.IntPtr x);

        /// <summary>
        /// Returns a valid Mpfr object which is x rounded toward zero
        /// </summary>
        /// <param name="x">value to be converted</param>
        /// <returns>Mpfr object</returns>
        public static Mpfr trunc(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Trunc(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr trunc(dynamic x)
        {
            return trunc(t(x));
        }

        /// <summary>
        /// This native routine backs round, which rounds to the nearest integer; the typed wrapper
        /// passes a fresh result handle first and the source second, as in ceil, floor and trunc.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Round", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Round(global::System.IntPtr res, global::System.IntPtr x);

        /// <summary>
        /// Returns a valid Mpfr object which is x rounded to the nearest integer (or the even one when x= n + 0.5) and zero when x=0.0
        /// </summary>
        /// <param name="x">value to be converted</param>
        /// <returns>Mpfr object</returns>
        public static Mpfr round(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Round(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Mpfr round(dynamic x)
        {
            return round(t(x));
        }

        /// <summary>
        /// The native result is a 32-bit int, so the returned value is limited to the int range;
        /// llround gives the wider long range.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Lround", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Lround(global::System.IntPtr x);
        /// <summary>
        /// Returns an integer which is x rounded to the nearest integer
        /// </summary>
        /// <param name="x">value to be converted</param>
        /// <returns>integer</returns>
        public static int lround(Mpfr x)
        {
            // The value is returned directly with no range check on the managed side.
            return Lib_Mpfr_Lround(x.mpPtr);
        }
        public static int lround(dynamic x)
        {
            return lround(t(x));
        }

        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Llround", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern long Lib_Mpfr_Llround(global::System.IntPtr x);
        /// <summary>
        /// Returns an long integer which is x rounded to the nearest integer
        /// </summary>
        /// <param name="x">value to be converted</param>
        /// <returns>long integer</returns>
        public static long llround(Mpfr x)
        {
            return Lib_Mpfr_Llround(x.mpPtr);
        }
        public static long llround(dynamic x)
        {
            return llround(t(x));
        }

        /// <summary>
        /// Internal helper for other members of the library; it is not exposed as part of the
        /// public rounding functions.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_ToInt32", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_ToInt32(global::System.IntPtr x);
        /// <summary>
        /// Returns a valid int32 corresponding to a rounding of the Mpfr object x
        /// </summary>
        /// <param name="x">value to be converted</param>
        /// <returns>int32 value</returns>
        internal static int ToInt32(Mpfr x)
        {
            return Lib_Mpfr_ToInt32(x.mpPtr);
        }

        /// <summary>
        /// The sign comes from y and the magnitude from x, so copysign(3, -0.5) gives -3.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Copysign", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Copysign(global::System.IntPtr res, global::System.IntPtr x, global::System.IntPtr y);
        /// <summary>
        /// Return a valid Mpfr with the magnitude of x and the sign of y
        /// </summary>
        /// <param name="x">value read for magnitude</param>
        /// <param name="y">value read for sign</param>
        /// <returns>Mpfr object</returns>
        public static Mpfr copysign(Mpfr x, Mpfr y)
        {
            Mpfr res = new Mpfr();
            // Argument order matters: the result handle comes first, then the magnitude source,
            // then the sign source.
            Lib_Mpfr_Copysign(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        /// <summary>
        /// Both arguments are converted through t separately before the typed overload runs, so
        /// mixed loose types such as an int and a double are accepted together.
        /// </summary>
        public static Mpfr copysign(dynamic x, dynamic y)
        {
            return copysign(t(x), t(y));
        }

        /// <summary>
        /// The native call writes the exponent through the ref argument; e starts at zero so the
        /// tuple holds a defined value if the call leaves it unset.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Frexp", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Frexp(global::System.IntPtr res, global::System.IntPtr x, ref int e);
        /// <summary>
        /// Return the significand of this object and sets e to be the exponent (integer)
        /// </summary>
        /// <param name="x">object whose exponent and significand are returned</param>
        /// <returns>significand and exponent of object</returns>
        public static Tuple<Mpfr, int> Frexp(Mpfr x)
        {
            Mpfr res = new Mpfr();
            int e = 0;
            // res receives the significand and e the exponent, so x equals the significand times
            // two to the power e.
            Lib_Mpfr_Frexp(res.mpPtr, x.mpPtr, ref e);
            return new Tuple<Mpfr, int>(res, e);
        }
    }
}
