/*
 * Hyperbolic, pi-scaled and inverse sine functions on MpfrC values, each a thin wrapper over a
 * native routine. A typed overload creates a new MpfrC, passes the native routine the result's
 * pointer first and the argument's pointer second, and returns the result once the routine has
 * written into it. The dynamic overloads pass t(x) on to a same-named overload. The wrappers share
 * no state between calls.
 */
using System;
using ArbPrecNet;

namespace ArbPrecNet
{
    public partial class mflintc
    {
        //            secpi
        // ____________________________

        public static MpfrC secpi(dynamic x) { return secpi(t(x)); }

        //             sincpi
        // ____________________________

        public static MpfrC sincpi(MpfrC x)
        {
            // The result has to exist before the native call, because the routine writes into the
            // memory behind res.mpPtr rather than returning a value.
            MpfrC res = new MpfrC();
            // The output pointer comes first and the input second; swapping them would make the
            // routine write into x's memory.
            Lib_Mpfc_Acb_SincPi(res.mpPtr, x.mpPtr);
            return res;
        }
        /// <summary>
        /// t converts the untyped value first; because the call is bound at run time, it reaches
        /// the MpfrC overload when the converted value is an MpfrC.
        /// </summary>
        public static MpfrC sincpi(dynamic x) { return sincpi(t(x)); }

        //              sinh
        // ____________________________

        public static MpfrC sinh(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Sinh(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrC sinh(dynamic x) { return sinh(t(x)); }

        //              cosh
        // ____________________________

        public static MpfrC cosh(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Cosh(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrC cosh(dynamic x) { return cosh(t(x)); }

        //              tanh
        // ____________________________

        public static MpfrC tanh(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Tanh(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrC tanh(dynamic x) { return tanh(t(x)); }

        //              csch
        // ____________________________

        public static MpfrC csch(MpfrC x)
        {
            MpfrC res = new MpfrC();
            // Unlike sinh, cosh and tanh, the csch, sech and coth wrappers call routines named
            // with Acb, but they use the same output-then-input calling pattern.
            Lib_Mpfc_Acb_Csch(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrC csch(dynamic x) { return csch(t(x)); }

        //              sech
        // ____________________________

        public static MpfrC sech(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Sech(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrC sech(dynamic x) { return sech(t(x)); }

        //              coth
        // ____________________________

        public static MpfrC coth(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Coth(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrC coth(dynamic x) { return coth(t(x)); }

        //                asin
        // ____________________________

        public static MpfrC asin(MpfrC x)
        {
            MpfrC res = new MpfrC();
            // The asin wrapper uses the same output-then-input pointer order as the hyperbolic
            // wrappers.
            Lib_Mpfc_Asin(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
