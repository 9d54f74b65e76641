/*
 * Wraps native routines that compute cubes, hypotenuses, powers and related values on
 * FixedPrecNet.Quadruple numbers. Each typed method creates an empty Quadruple for the result and
 * passes its mpPtr as the output pointer, followed by the inputs' mpPtr values. The native routine
 * then fills that result in place, and the method returns it. The dynamic overloads first convert
 * their arguments with FixedPrecNet.qreal.t and then pass them on to a typed overload.
 */
using System;

namespace ArbPrecNet
{
    public partial class qflint
    {
        /// <summary>
        /// Each import uses Cdecl, takes the output pointer first and returns an int that these
        /// wrappers never read.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Cube", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Cube(IntPtr res, IntPtr x);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Hypot", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Hypot(IntPtr res, IntPtr x, IntPtr y);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Pow_si", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Pow_si(IntPtr res, IntPtr x, int n);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Compound_si", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Compound_si(IntPtr res, IntPtr x, int n);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Pow", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Pow(IntPtr res, IntPtr x, IntPtr y);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Powm1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Powm1(IntPtr res, IntPtr x, IntPtr y);

        /// <summary>
        /// Because x is dynamic, the call to t and the sqr overload it reaches are both bound at
        /// runtime, using the converted value's runtime type.
        /// </summary>
        public static FixedPrecNet.Quadruple sqr(dynamic x)
        {
            return sqr(FixedPrecNet.qreal.t(x));
        }
        public static FixedPrecNet.Quadruple cube(FixedPrecNet.Quadruple x)
        {
            // A fresh Quadruple means the result never shares storage with x, so the native code
            // writes into memory that is separate from its input.
            FixedPrecNet.Quadruple rop = new FixedPrecNet.Quadruple();
            Lib_QReal_Arb_Cube(rop.mpPtr, x.mpPtr);
            return rop;
        }
        /// <summary>
        /// The result of t is chosen at runtime; if it is a Quadruple, the call binds to the typed
        /// cube above.
        /// </summary>
        public static FixedPrecNet.Quadruple cube(dynamic x)
        {
            return cube(FixedPrecNet.qreal.t(x));
        }
        public static FixedPrecNet.Quadruple hypot(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y)
        {
            FixedPrecNet.Quadruple rop = new FixedPrecNet.Quadruple();
            // Both inputs are read only through their mpPtr; rop is the only object this call
            // writes to.
            Lib_QReal_Arb_Hypot(rop.mpPtr, x.mpPtr, y.mpPtr);
            return rop;
        }
        /// <summary>
        /// Each argument is converted on its own before the typed hypot runs, so both arguments may
        /// be of different source types.
        /// </summary>
        public static FixedPrecNet.Quadruple hypot(dynamic x, dynamic y)
        {
            return hypot(FixedPrecNet.qreal.t(x), FixedPrecNet.qreal.t(y));
        }
        public static FixedPrecNet.Quadruple pow_si(FixedPrecNet.Quadruple x, int n)
        {
            FixedPrecNet.Quadruple rop = new FixedPrecNet.Quadruple();
            // n crosses the native boundary as a plain 32-bit int; it is not converted to a
            // Quadruple.
            Lib_QReal_Arb_Pow_si(rop.mpPtr, x.mpPtr, n);
            return rop;
        }
        public static FixedPrecNet.Quadruple pow_si(dynamic x, int n)
        {
            return pow_si(FixedPrecNet.qreal.t(x), n);
        }
        /// <summary>
        /// Follows the same pattern as pow_si, with a Quadruple base and an int count passed
        /// straight to the native routine.
        /// </summary>
        public static FixedPrecNet.Quadruple compound_si(FixedPrecNet.Quadruple x, int n)
        {
            FixedPrecNet.Quadruple rop = new FixedPrecNet.Quadruple();
            Lib_QReal_Arb_Compound_si(rop.mpPtr, x.mpPtr, n);
            return rop;
        }
        public static FixedPrecNet.Quadruple compound_si(dynamic x, int n)
        {
            return compound_si(FixedPrecNet.qreal.t(x), n);
        }
        public static FixedPrecNet.Quadruple pow(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y)
        {
            FixedPrecNet.Quadruple rop = new FixedPrecNet.Quadruple();
            // Both the base and the exponent are Quadruple values, unlike pow_si, whose exponent
            // is an int.
            Lib_QReal_Arb_Pow(rop.mpPtr, x.mpPtr, y.mpPtr);
            return rop;
        }
        public static FixedPrecNet.Quadruple pow(dynamic x, dynamic y)
        {
            return pow(FixedPrecNet.qreal.t(x), FixedPrecNet.qreal.t(y));
        }
        public static FixedPrecNet.Quadruple powm1(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y)
        {
            FixedPrecNet.Quadruple rop = new FixedPrecNet.Quadruple();
            // Follows the same output-first pattern; this method takes only Quadruple arguments.
            Lib_QReal_Arb_Powm1(rop.mpPtr, x.mpPtr, y.mpPtr);
            return rop;
        }
    }
}
