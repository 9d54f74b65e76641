/*
 * Exposes inverse trigonometric and reciprocal hyperbolic functions for Quadruple values by
 * forwarding each one to a native Lib_QReal_Arb_* routine. Each Quadruple overload creates a new
 * Quadruple and passes its mpPtr to the native call as the destination, followed by the mpPtr of
 * each input. It then returns that new object. Each dynamic overload passes its arguments through
 * qreal.t and calls the overload of the same name on the results.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflint
    {








        #region Other functions

        /// <summary>
        /// Hyperbolic Cosecant
        /// </summary>
        public static Quadruple csch(dynamic x) => csch(qreal.t(x));

        /// <summary>
        /// Hyperbolic Secant
        /// </summary>
        public static Quadruple sech(Quadruple x)
        {
            // The native routine returns nothing; the value arrives through result.mpPtr, so a
            // fresh Quadruple is needed as the destination.
            var result = new Quadruple();
            Lib_QReal_Arb_Sech(result.mpPtr, x.mpPtr);
            return result;
        }
        public static Quadruple sech(dynamic x)
        {
            // Because x is dynamic, this call is bound at runtime on the type that qreal.t
            // returns.
            return sech(qreal.t(x));
        }

        /// <summary>
        /// Hyperbolic Cotangent
        /// </summary>
        public static Quadruple coth(Quadruple x)
        {
            var result = new Quadruple();
            Lib_QReal_Arb_Coth(result.mpPtr, x.mpPtr);
            return result;
        }
        public static Quadruple coth(dynamic x)
        {
            return coth(qreal.t(x));
        }
        #endregion

        #region Real trig functions
        /// <summary>
        /// Inverse (Real) Sine
        /// </summary>
        public static Quadruple asin(Quadruple x)
        {
            var result = new Quadruple();
            Lib_QReal_Arb_Asin(result.mpPtr, x.mpPtr);
            return result;
        }

        public static Quadruple asin(dynamic x)
        {
            return asin(qreal.t(x));
        }

        /// <summary>
        /// Inverse (Real) Cosine
        /// </summary>
        public static Quadruple acos(Quadruple x)
        {
            var result = new Quadruple();
            Lib_QReal_Arb_Acos(result.mpPtr, x.mpPtr);
            return result;
        }

        public static Quadruple acos(dynamic x)
        {
            return acos(qreal.t(x));
        }

        /// <summary>
        /// Inverse (Real) Arctangent with Quadrant
        /// </summary>
        /// <param name="x">X Value</param>
        /// <param name="y">Y value</param>
        /// <returns>Arctangent of X/Y</returns>
        public static Quadruple atan2(Quadruple x, Quadruple y)
        {
            var result = new Quadruple();
            // The destination pointer comes first, then x and y in the order this method received
            // them.
            Lib_QReal_Arb_Atan2(result.mpPtr, x.mpPtr, y.mpPtr);
            return result;
        }

        public static Quadruple atan2(dynamic x, dynamic y)
        {
            // Each argument is converted on its own before the two-argument overload is chosen at
            // runtime.
            return atan2(qreal.t(x), qreal.t(y));
        }

        /// <summary>
        /// Inverse (Real) Arctangent
        /// </summary>
        /// <param name="x">Value</param>
        /// <returns>Arctangent of the value</returns>
        public static Quadruple atan(Quadruple x)
        {
            var result = new Quadruple();
            Lib_QReal_Arb_Atan(result.mpPtr, x.mpPtr);
            return result;
        }

        public static Quadruple atan(dynamic x)
        {
            return atan(qreal.t(x));
        }

        /// <summary>
        /// Inverse (Real) Arccosecant
        /// </summary>
        public static Quadruple acsc(Quadruple x)
        {
            var result = new Quadruple();
            // Same pattern as the other wrappers: the destination pointer comes first, then the
            // input.
            Lib_QReal_Arb_Acsc(result.mpPtr, x.mpPtr);
            return result;
        }
        
        #endregion
    }
}
