/*
 * Provides hyperbolic and inverse trigonometric functions on Mpfr values by calling entry points
 * of a native library through P/Invoke with the cdecl calling convention. Each Mpfr overload
 * builds a new result object and passes its mpPtr handle, along with the handle of each input, to
 * the native routine, which writes the answer into that new object. Each dynamic overload sends
 * its arguments through mflint.t and lets runtime binding pick which overload runs next.
 */
using System;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class mflint
    {
        /**********************************************************************

        Mathematical Function Support

        **********************************************************************/


        /* Hyperbolics *****************************************/

        /* CSCH *****/
        
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Sech", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Sech(System.IntPtr res, System.IntPtr x);

        /// <summary>
        /// Because x is dynamic, the csch overload is chosen at runtime from the actual type of the
        /// value that mflint.t returns. The Lib_Mpfr_Sech declaration just above is used by sech,
        /// not by csch.
        /// </summary>
        public static Mpfr csch(dynamic x)
        {
            // automatically figures out what .NET type..
            return mflint.csch(mflint.t(x));
        }

        /// <summary>
        /// The native Lib_Mpfr_Sech routine computes the hyperbolic secant into a newly constructed
        /// Mpfr, so the returned object is never the argument itself.
        /// </summary>
        public static Mpfr sech(Mpfr x)
        {
            // A fresh Mpfr is needed because the native routine writes its result through res's
            // pointer instead of returning a value.
            Mpfr res = new Mpfr();
            Lib_Mpfr_Sech(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Runtime binding on the value from mflint.t decides which sech overload handles the call.
        /// </summary>
        public static Mpfr sech(dynamic x)
        {
            // automatically figures out what .NET type..
            return mflint.sech(mflint.t(x));
        }

        /* COTH *****/

        
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Coth", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Coth(System.IntPtr res, System.IntPtr x);

        /// <summary>
        /// The coth overload is selected at runtime from the type of the value mflint.t produces.
        /// </summary>
        public static Mpfr coth(dynamic x)
        {
            // automatically figures out what .NET type..
            return mflint.coth(mflint.t(x));
        }

        /// <summary>
        /// The hyperbolic cotangent comes from Lib_Mpfr_Coth, which writes into a new Mpfr.
        /// </summary>
        public static Mpfr coth(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Coth(res.mpPtr, x.mpPtr);
            return res;
        }

        /* Trigs *****************************************/

        /* ASIN *****/
        
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Asin", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Asin(System.IntPtr res, System.IntPtr x);

        /// <summary>
        /// The managed code does no range check, so for an input outside [-1, 1] the result is
        /// whatever Lib_Mpfr_Asin stores in res.
        /// </summary>
        public static Mpfr asin(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Asin(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr asin(dynamic x)
        {
            // automatically figures out what .NET type..
            return mflint.asin(mflint.t(x));
        }

        /* ACOS *****/
        
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Acos", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Acos(System.IntPtr res, System.IntPtr x);

        /// <summary>
        /// Like asin, this does no managed range check and returns whatever Lib_Mpfr_Acos writes.
        /// </summary>
        public static Mpfr acos(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Acos(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr acos(dynamic x)
        {
            // automatically figures out what .NET type..
            return mflint.acos(mflint.t(x));
        }

        /* ATAN *****/
        
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Atan", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Atan(System.IntPtr res, System.IntPtr x);

        /// <summary>
        /// Arctangent is computed natively into a new Mpfr.
        /// </summary>
        public static Mpfr atan(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Atan(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Mpfr atan(dynamic x)
        {
            // automatically figures out what .NET type..
            return mflint.atan(mflint.t(x));
        }

        /* ATAN2 *****/
        
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Atan2", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Atan2(System.IntPtr res, System.IntPtr x, System.IntPtr y);

        /// <summary>
        /// The handles go to Lib_Mpfr_Atan2 in the order received: res first, then x, then y.
        /// </summary>
        public static Mpfr atan2(Mpfr x, Mpfr y)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Atan2(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }

        /// <summary>
        /// Each argument passes through mflint.t separately, so the two may start as different .NET
        /// types, and the atan2 overload is chosen at runtime from both results.
        /// </summary>
        public static Mpfr atan2(dynamic x, dynamic y)
        {
            // automatically figures out what .NET type..
            return mflint.atan2(mflint.t(x), mflint.t(y));
        }


        /* Inverses */

        /* ACSC *****/

        
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfr_Arb_Acsc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Arb_Acsc(System.IntPtr res, System.IntPtr x);

        
        /// <summary>
        /// Inverse cosecant is computed by the native Lib_Mpfr_Arb_Acsc routine into a new Mpfr.
        /// Unlike the other entry points here, its declaration returns an int.
        /// </summary>
        public static Mpfr acsc(Mpfr x)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Arb_Acsc(res.mpPtr, x.mpPtr);
            return res;
        }

    }
}
