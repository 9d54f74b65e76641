/*
 * Exposes roots, unit roots and exponentials for SingleC complex values by forwarding to native
 * routines. Each SingleC overload allocates a fresh result, passes the result's and the input's
 * mpPtr handles to a native call that writes into the result, and returns that result. The dynamic
 * overloads first convert their argument with scplx.t and then call the SingleC version. rect
 * instead converts both of its arguments with sreal.t.
 */
using System;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        static public SingleC rect(dynamic r, dynamic phi)
        {
            // Both arguments are converted before the call, so the rect overload that runs is
            // chosen by the converted types.
            return rect(sreal.t(r), sreal.t(phi));
        }
        // SingleC sqrt(SingleC x);
        public static SingleC sqrt(SingleC x)
        {
            // A new result object is created on every call, so the native routine writes into its
            // own storage and the caller's x is only read.
            SingleC res = new SingleC();

            Lib_SCplx_Acb_Sqrt(res.mpPtr, x.mpPtr);

            return res;
        }
        public static SingleC sqrt(dynamic x)
        {
            // Conversion through scplx.t lets plain numbers or other convertible values reach the
            // SingleC overload.
            return sqrt(scplx.t(x));
        }

        // SingleC rsqrt(SingleC x);
        public static SingleC rsqrt(SingleC x)
        {
            SingleC res = new SingleC();

            Lib_SCplx_Acb_Rsqrt(res.mpPtr, x.mpPtr);

            return res;
        }
        public static SingleC rsqrt(dynamic x)
        {
            return rsqrt(scplx.t(x));
        }

        // SingleC cbrt(SingleC x);
        public static SingleC cbrt(SingleC x)
        {
            SingleC res = new SingleC();

            Lib_SCplx_Acb_Cbrt(res.mpPtr, x.mpPtr);

            return res;
        }
        public static SingleC cbrt(dynamic x)
        {
            return cbrt(scplx.t(x));
        }

        // SingleC sqrt1pm1(SingleC x);
        public static SingleC sqrt1pm1(SingleC x)
        {
            SingleC res = new SingleC();

            Lib_SCplx_Acb_Sqrt1pm1(res.mpPtr, x.mpPtr);

            return res;
        }
        public static SingleC sqrt1pm1(dynamic x)
        {
            return sqrt1pm1(scplx.t(x));
        }

        // SingleC unitroot(int n);
        public static SingleC unitroot(int n)
        {
            SingleC res = new SingleC();

            // n is passed to the native routine unchanged.
            Lib_SCplx_Acb_UnitRoot_ui(res.mpPtr, n);

            return res;
        }

        // SingleC root_si(SingleC x, int n);
        public static SingleC root_si(SingleC x, int n)
        {
            SingleC res = new SingleC();

            Lib_SCplx_Acb_Root_ui(res.mpPtr, x.mpPtr, n);

            return res;
        }
        public static SingleC root_si(dynamic x, int n)
        {
            return root_si(scplx.t(x), n);
        }

        // SingleC exp(SingleC x);
        public static SingleC exp(SingleC x)
        {
            SingleC res = new SingleC();

            Lib_SCplx_Acb_Exp(res.mpPtr, x.mpPtr);

            return res;
        }
        public static SingleC exp(dynamic x)
        {
            return exp(scplx.t(x));
        }

        // SingleC expj(SingleC x)
        public static SingleC expj(SingleC x)
        {
            SingleC res = new SingleC();

            Lib_SCplx_Acb_Expj(res.mpPtr, x.mpPtr);

            return res;
        }
    }
}
