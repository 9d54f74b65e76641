/*
 * Provides inverse trigonometric and inverse hyperbolic functions on MpfrC values. Each object
 * overload casts its argument to dynamic, so the call to t binds to the t overload that matches
 * the argument's runtime type. The result of t is then passed to the MpfrC overload of the same
 * function. Each MpfrC overload creates a new MpfrC, passes its mpPtr as the destination and the
 * argument's mpPtr as the source to a native routine, then returns that new object.
 */
using System.Numerics;

namespace ArbPrecNet
{
    public partial class mflintc
    {
        // asin

        public static MpfrC asin(object x)
        {
            // The t overload is chosen at runtime, so an argument type with no matching t overload
            // fails only when this call runs.
            return asin(t(x as dynamic));
        }

        public static MpfrC acos(object x)
        {
            return acos(t(x as dynamic));
        }

        public static MpfrC acos(MpfrC x)
        {
            // A fresh result per call gives each caller its own value, which the native routine
            // fills through res.mpPtr.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acos(res.mpPtr, x.mpPtr);
            return (res);
        }

        public static MpfrC atan(object x)
        {
            return atan(t(x as dynamic));
        }

        public static MpfrC atan(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Atan(res.mpPtr, x.mpPtr);
            return (res);
        }

        public static MpfrC acsc(object x)
        {
            return acsc(t(x as dynamic));
        }

        public static MpfrC acsc(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Acsc(res.mpPtr, x.mpPtr);
            return (res);
        }

        public static MpfrC asec(object x)
        {
            return asec(t(x as dynamic));
        }

        public static MpfrC asec(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Asec(res.mpPtr, x.mpPtr);
            return (res);
        }

        public static MpfrC acot(object x)
        {
            return acot(t(x as dynamic));
        }

        public static MpfrC acot(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Acot(res.mpPtr, x.mpPtr);
            return (res);
        }

        public static MpfrC asinh(object x)
        {
            return asinh(t(x as dynamic));
        }

        public static MpfrC asinh(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Asinh(res.mpPtr, x.mpPtr);
            return (res);
        }

        public static MpfrC acosh(object x)
        {
            return acosh(t(x as dynamic));
        }

        public static MpfrC acosh(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acosh(res.mpPtr, x.mpPtr);
            return (res);
        }

        public static MpfrC atanh(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Atanh(res.mpPtr, x.mpPtr);
            return (res);
        }
    }
}
