using System;
using FixedPrecNet;
using System.Runtime.CompilerServices;

namespace ArbPrecNet
{
    public partial class qflint
    {
        // void Lib_QReal_Arb_SinIntegral(IntPtr s, IntPtr x);
        // Sine integral si(x) = integral from zero to x of sin(t)/t dt.
        public static Quadruple sin_integral(dynamic x) => sin_integral(qreal.t(x));

        // void Lib_QReal_Arb_CosIntegral(IntPtr s, IntPtr x);
        // Cosine integral ci(x) = -integral from x to infinity cos(t)/t dt.
        public static Quadruple cos_integral(Quadruple x)
        {
            // The native routine writes its result into s, so a fresh value is made for each call
            // and x is left unchanged.
            Quadruple s = new Quadruple();
            Lib_QReal_Arb_CosIntegral(s.mpPtr, x.mpPtr);
            return s;
        }
        public static Quadruple cos_integral(dynamic x) => cos_integral(qreal.t(x));

        // void Lib_QReal_Arb_SinhIntegral(IntPtr s, IntPtr x);
        // Hyperbolic sine integral shi(x) = integral from zero to x of sinh(t)/t dt
        public static Quadruple sinh_integral(Quadruple x)
        {
            Quadruple s = new Quadruple();
            Lib_QReal_Arb_SinhIntegral(s.mpPtr, x.mpPtr);
            return s;
        }
        public static Quadruple sinh_integral(dynamic x) => sinh_integral(qreal.t(x));

        // void Lib_QReal_Arb_CoshIntegral(IntPtr s, IntPtr x);
        // Hyperbolic cosine integral chi(x) = gamma + log(x) + integral from 0 to x of (cosh(t)-1)/t dt
        public static Quadruple cosh_integral(Quadruple x)
        {
            Quadruple s = new Quadruple();
            Lib_QReal_Arb_CoshIntegral(s.mpPtr, x.mpPtr);
            return s;
        }
        public static Quadruple cosh_integral(dynamic x) => cosh_integral(qreal.t(x));

        // void Lib_QReal_Arb_LogIntegral(IntPtr s, IntPtr x);
        // Logarithmic integral li(x) = integral from zero to x of 1/log(t) dt
        // Evaluated for x >= 0 and excluding x = 1 where there is a pole.
        public static Quadruple log_integral(Quadruple x)
        {
            Quadruple s = new Quadruple();
            // The result for x = 1 comes from the native routine, as this wrapper does no range
            // check.
            Lib_QReal_Arb_LogIntegral(s.mpPtr, x.mpPtr);
            return s;
        }
        public static Quadruple log_integral(dynamic x) => log_integral(qreal.t(x));

        // void Lib_QReal_Arb_LogIntegralOffset(IntPtr s, IntPtr x);
        // Offset logarithmic integral Li(x) = li(x) - li(2) = integral from 2 to x of 1/log(t) dt
        // where li(2) ≈ 1.04516378011749278484458888919...
        // Evaluated for x >= 0 and excluding x = 1 where there is a pole.
        public static Quadruple log_integral_offset(Quadruple x)
        {
            Quadruple s = new Quadruple();
            // From the definition above, Li(2) = 0 and Li(0) = li(0) - li(2) ≈ -1.0452.
            Lib_QReal_Arb_LogIntegralOffset(s.mpPtr, x.mpPtr);
            return s;
        }
        public static Quadruple log_integral_offset(dynamic x) => log_integral_offset(qreal.t(x));

        // void Lib_QReal_Arb_CoulombF(IntPtr fc, IntPtr l, IntPtr eta, IntPtr x);
        // Regular Coulomb wave function F_L(eta, x), normally evaluated for real x ≥ 0, l ≥ 0
        // and eta any real parameter.  Negative l may also be used but F_l(eta, 0) is infinite in this case.
        public static Quadruple coulomb_f(Quadruple l, Quadruple eta, Quadruple x)
        {
            Quadruple fc = new Quadruple();
            // Native argument order is result first, then l, eta, x, as in the signature above;
            // every parameter has the same type, so swapping l and eta still compiles.
            Lib_QReal_Arb_CoulombF(fc.mpPtr, l.mpPtr, eta.mpPtr, x.mpPtr);
            return fc;
        }
        /// <summary>
        /// Each argument is converted on its own before the call, so l, eta and x may be of
        /// different numeric types.
        /// </summary>
        public static Quadruple coulomb_f(dynamic l, dynamic eta, dynamic x) => coulomb_f(qreal.t(l), qreal.t(eta), qreal.t(x));
    }
}
