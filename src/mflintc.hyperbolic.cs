using System;
using ArbPrecNet;
using PrecT = System.Int32;
using UlongT  = System.UInt64;
using SlongT  = System.Int64;
using BitCntT = System.UInt64;
using Long    = System.Int32;
using Ulong   = System.UInt32;
using Limb    = System.UInt32;
using DlimbT  = System.UInt64;
using HlimbT  = System.UInt32;
using LimbPtr = System.UInt32;
using MpfrT = ArbPrecNet.MpfrC;

namespace ArbPrecNet
{
    public partial class mflintc
    {
        //            secpi
        // ____________________________

        public static MpfrT secpi(dynamic x) { return secpi(t(x)); }

        //             sincpi
        // ____________________________

        public static MpfrT sincpi(MpfrT x)
        {
            MpfrT res = new MpfrT();
            // The caller gets res back, so the native routine is expected to write its result
            // through the first pointer; x only supplies the argument.
            Lib_Mpfc_Acb_SincPi(res.mpPtr, x.mpPtr);
            return res;
        }
        /// <summary>
        /// t converts the untyped value first; because the call is bound at run time, it reaches
        /// the MpfrT overload when the converted value is an MpfrT.
        /// </summary>
        public static MpfrT sincpi(dynamic x) { return sincpi(t(x)); }

        //              sinh
        // ____________________________

        public static MpfrT sinh(MpfrT x)
        {
            MpfrT res = new MpfrT();
            // A null x throws on x.mpPtr here, after res has already been allocated.
            Lib_Mpfc_Sinh(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrT sinh(dynamic x) { return sinh(t(x)); }

        //              cosh
        // ____________________________

        public static MpfrT cosh(MpfrT x)
        {
            MpfrT res = new MpfrT();
            Lib_Mpfc_Cosh(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrT cosh(dynamic x) { return cosh(t(x)); }

        //              tanh
        // ____________________________

        public static MpfrT tanh(MpfrT x)
        {
            MpfrT res = new MpfrT();
            Lib_Mpfc_Tanh(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrT tanh(dynamic x) { return tanh(t(x)); }

        //              csch
        // ____________________________

        public static MpfrT csch(MpfrT x)
        {
            MpfrT res = new MpfrT();
            // csch, sech and coth go through the Acb routines, unlike sinh, cosh and tanh.
            Lib_Mpfc_Acb_Csch(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrT csch(dynamic x) { return csch(t(x)); }

        //              sech
        // ____________________________

        public static MpfrT sech(MpfrT x)
        {
            MpfrT res = new MpfrT();
            Lib_Mpfc_Acb_Sech(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrT sech(dynamic x) { return sech(t(x)); }

        //              coth
        // ____________________________

        public static MpfrT coth(MpfrT x)
        {
            MpfrT res = new MpfrT();
            Lib_Mpfc_Acb_Coth(res.mpPtr, x.mpPtr);
            return res;
        }
        public static MpfrT coth(dynamic x) { return coth(t(x)); }

        //                asin
        // ____________________________

        public static MpfrT asin(MpfrT x)
        {
            // Each call allocates its own result, so separate calls never share output storage.
            MpfrT res = new MpfrT();
            Lib_Mpfc_Asin(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
