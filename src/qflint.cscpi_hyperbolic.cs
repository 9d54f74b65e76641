/*
 * Wraps the native library's sinc, secant and cosecant of pi times x, plus hyperbolic sine,
 * cosine, tangent and cosecant, for Quadruple values. Each Quadruple overload allocates a fresh
 * Quadruple, passes its mpPtr as the native output slot alongside the input's mpPtr, and returns
 * that result. The secant and cosecant variants take the reciprocal in managed code, while csch is
 * computed natively. Each dynamic overload shown first converts its argument with qreal.t and then
 * hands off to the Quadruple overload of the same name.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;
namespace ArbPrecNet
{
    public partial  class qflint
    {
        //=============================
        // TRIGONOMETRY
        //=============================
        /// <summary>
        /// The pi variants take x as a multiple of pi, so an x of 1 means an angle of pi radians.
        /// </summary>
      
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_SincPi", CallingConvention = CallingConvention.Cdecl)]
        internal extern static int Lib_QReal_Arb_SincPi(IntPtr res, IntPtr x);


        //=============================
        // HYPERBOLIC
        //=============================
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Sinh", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_Sinh(IntPtr res, IntPtr x);
        /// <summary>
        /// Like Sinh, each of these imports writes into res, reads x, and returns nothing.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Cosh", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_Cosh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Tanh", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_Tanh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Csch", CallingConvention = CallingConvention.Cdecl)]
        internal extern static void Lib_QReal_Arb_Csch(IntPtr res, IntPtr x);

        //TRIGONOMETRY
        public static Quadruple cotpi(dynamic x) { return cotpi(qreal.t(x)); }
        public static Quadruple cscpi(Quadruple x)
        {
            // A new Quadruple is the output buffer, so the native call never writes over x.
            Quadruple result = new Quadruple();
            qflint.Lib_QReal_Arb_SinPi(result.mpPtr, x.mpPtr);
            // The reciprocal is taken here, so cscpi(0.5) traces as SinPi giving 1 and a return of
            // 1.
            return 1 / result;
        }
        public static Quadruple cscpi(dynamic x) { return cscpi(qreal.t(x)); }
        public static Quadruple secpi(Quadruple x)
        {
            Quadruple result = new Quadruple();
            qflint.Lib_QReal_Arb_CosPi(result.mpPtr, x.mpPtr);
            // For example, secpi(1) traces as CosPi giving -1, so 1 / -1 returns -1.
            return 1 / result;
        }
        public static Quadruple secpi(dynamic x) { return secpi(qreal.t(x)); }
        public static Quadruple sincpi(Quadruple x)
        {
            Quadruple result = new Quadruple();
            // The int that SincPi returns is not read; only the value written into result is
            // returned.
            qflint.Lib_QReal_Arb_SincPi(result.mpPtr, x.mpPtr);
            return result;
        }
        public static Quadruple sincpi(dynamic x) { return sincpi(qreal.t(x)); }

        //HYPERBOLIC
        public static Quadruple sinh(Quadruple x)
        {
            Quadruple result = new Quadruple();
            // The native call fills result in place, and that same object is returned.
            qflint.Lib_QReal_Arb_Sinh(result.mpPtr, x.mpPtr);
            return result;
        }
        public static Quadruple sinh(dynamic x) { return sinh(qreal.t(x)); }
        public static Quadruple cosh(Quadruple x)
        {
            Quadruple result = new Quadruple();
            qflint.Lib_QReal_Arb_Cosh(result.mpPtr, x.mpPtr);
            return result;
        }
        public static Quadruple cosh(dynamic x) { return cosh(qreal.t(x)); }
        public static Quadruple tanh(Quadruple x)
        {
            Quadruple result = new Quadruple();
            qflint.Lib_QReal_Arb_Tanh(result.mpPtr, x.mpPtr);
            return result;
        }
        public static Quadruple tanh(dynamic x) { return tanh(qreal.t(x)); }
        public static Quadruple csch(Quadruple x)
        {
            Quadruple result = new Quadruple();
            // The cosecant comes straight from the native call, with no managed reciprocal as in
            // cscpi.
            qflint.Lib_QReal_Arb_Csch(result.mpPtr, x.mpPtr);
            return result;
        }
    }
}
