/*
 * Static wrappers expose special functions on OctupleC complex values. Most typed overloads
 * allocate a fresh OctupleC, pass its mpPtr as the output to a Lib_OCplx_Acb_* native routine
 * along with the arguments' pointers, and return it. Dynamic overloads convert each argument with
 * ocplx.t, then call the typed overload. hermite_he makes no native call: it rescales hermite_h as
 * 2^(-n/2)·H_n(x/√2). No state is shared between calls.
 */
using FixedPrecNet;
using static System.Numerics.BigInteger;
using static FixedPrecNet.OctupleC;

namespace ArbPrecNet
{
    public partial class oflintc
    {
        /// <summary>Wrapper oflint::log_integral(x)</summary>
        public static OctupleC log_integral(dynamic x) => log_integral(ocplx.t(x));

        /// <summary>Wrapper oflint::log_integral_offset(x)</summary>
        public static OctupleC log_integral_offset(OctupleC x)
        {
            // The result is created first because the native routine writes into the object behind
            // mpPtr instead of returning a value.
            var result = new OctupleC();
            // The output pointer comes before the input, the same order as the other native calls
            // here.
            Lib_OCplx_Acb_LogIntegralOffset(result.mpPtr, x.mpPtr);
            return result;
        }

        /// <summary>Wrapper oflint::log_integral_offset(x)</summary>
        public static OctupleC log_integral_offset(dynamic x) => log_integral_offset(ocplx.t(x));

        /// <summary>Wrapper oflint::hermite_h(n,x)</summary>
        public static OctupleC hermite_h(OctupleC n, OctupleC x)
        {
            var result = new OctupleC();
            // n is passed as a complex value, so non-integer orders reach the native routine
            // unchanged.
            Lib_OCplx_Acb_HermiteH(result.mpPtr, n.mpPtr, x.mpPtr);
            return result;
        }

        /// <summary>Wrapper oflint::hermite_h(n,x)</summary>
        public static OctupleC hermite_h(dynamic n, dynamic x) => hermite_h(ocplx.t(n), ocplx.t(x));

        /// <summary>Wrapper oflint::hermite_he(n,x)</summary>
        public static OctupleC hermite_he(OctupleC n, OctupleC x) => oflintc.exp2(-n / 2) * oflintc.hermite_h(n, x / oflintc.sqrt(2));

        /// <summary>Wrapper oflint::hermite_he(n,x)</summary>
        public static OctupleC hermite_he(dynamic n, dynamic x) => hermite_he(ocplx.t(n), ocplx.t(x));

        /// <summary>Wrapper oflint::laguerre_l(n,m,x)</summary>
        public static OctupleC laguerre_l(OctupleC n, OctupleC m, OctupleC x)
        {
            var result = new OctupleC();
            // Pointers follow the parameter order n, m, x, after the output.
            Lib_OCplx_Acb_LaguerreL(result.mpPtr, n.mpPtr, m.mpPtr, x.mpPtr);
            return result;
        }

        /// <summary>Wrapper oflint::laguerre_l(n,m,x)</summary>
        public static OctupleC laguerre_l(dynamic n, dynamic m, dynamic x) => laguerre_l(ocplx.t(n), ocplx.t(m), ocplx.t(x));

        /// <summary>Wrapper oflint::coulomb_f(l,eta,x)</summary>
        public static OctupleC coulomb_f(OctupleC l, OctupleC eta, OctupleC x)
        {
            var result = new OctupleC();
            // l, eta and x follow the output pointer in parameter order.
            Lib_OCplx_Acb_CoulombF(result.mpPtr, l.mpPtr, eta.mpPtr, x.mpPtr);
            return result;
        }


    }
}
