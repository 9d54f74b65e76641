/*
 * Wraps native arbitrary-precision routines for Fresnel integrals, the normal density and
 * distribution, exponential integrals and the sine integral. Each Octuple overload creates a fresh
 * result and passes its mpPtr with the input pointers to a native call that writes the value into
 * it. Each dynamic overload converts its argument with oreal.t and then calls the matching Octuple
 * overload.
 */
using System.Numerics;
using FixedPrecNet;
namespace ArbPrecNet
{
    public partial class oflint
    {
        public static Octuple fresnel_s(dynamic x) => fresnel_s(oreal.t(x));
        public static Octuple fresnel_c(Octuple x)
        {
            Octuple res = new Octuple();
            // The native call fills res in place, so a new Octuple per call keeps the input x from
            // being overwritten.
            Lib_OReal_Arb_FresnelC(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple fresnel_c(dynamic x) => fresnel_c(oreal.t(x));
        public static Octuple ndens(Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Ndens(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple ndens(dynamic x) => ndens(oreal.t(x));
        public static Octuple ndis(Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_Ndis(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple ndis(dynamic x) => ndis(oreal.t(x));
        public static Octuple exp_integral_en(Octuple s, Octuple z)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_ExpIntegralE(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
        /// <summary>
        /// Both arguments are converted separately, so s and z may arrive as different numeric
        /// types.
        /// </summary>
        public static Octuple exp_integral_en(dynamic s, dynamic z) => exp_integral_en(oreal.t(s), oreal.t(z));
        public static Octuple exp_integral_e1(Octuple z)
        {
            // For negative z, such as -2, the result is -Ei(2). Otherwise it is E_n with order 1.
            if (z < 0) return -exp_integral_ei(-z);
            else return exp_integral_en(oreal.t(1), z);
        }
        public static Octuple exp_integral_e1(dynamic z) => exp_integral_e1(oreal.t(z));
        public static Octuple exp_integral_ei(Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_ExpIntegralEi(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Octuple exp_integral_ei(dynamic x) => exp_integral_ei(oreal.t(x));
        public static Octuple sin_integral(Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_SinIntegral(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
