/*
 * Exposes inverse circular and inverse hyperbolic functions on quadruple-precision complex values
 * as static methods of qflintc. Each QuadrupleC overload creates a fresh result object and passes
 * its native pointer, then the input's pointer, to a native routine that writes the answer into
 * it. Each dynamic overload converts its argument with qcplx.t, then calls the same-named method
 * on the converted value.
 */
using System.Runtime.CompilerServices;

namespace ArbPrecNet
{
    public partial class qflintc
    {

        /// <summary>
        /// Because the argument is dynamic, both the conversion call and the inner acsc call are
        /// bound at run time, on the actual type of the values.
        /// </summary>
        public static FixedPrecNet.QuadrupleC acsc(dynamic x)
        {
            return acsc(FixedPrecNet.qcplx.t(x));
        }


        public static FixedPrecNet.QuadrupleC asec(FixedPrecNet.QuadrupleC x)
        {
            // The result is allocated before the native call because the routine writes into
            // existing storage and returns nothing this code uses.
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
            // Argument order is output pointer first, then input, in every wrapper in this file.
            Lib_QCplx_Acb_Asec(res.mpPtr, x.mpPtr);
            return res;
        }

        public static FixedPrecNet.QuadrupleC asec(dynamic x)
        {
            return asec(FixedPrecNet.qcplx.t(x));
        }

        public static FixedPrecNet.QuadrupleC acot(FixedPrecNet.QuadrupleC x)
        {
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
            Lib_QCplx_Acb_Acot(res.mpPtr, x.mpPtr);
            return res;
        }

        public static FixedPrecNet.QuadrupleC acot(dynamic x)
        {
            return acot(FixedPrecNet.qcplx.t(x));
        }

        public static FixedPrecNet.QuadrupleC asinh(FixedPrecNet.QuadrupleC x)
        {
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
            Lib_QCplx_Acb_Asinh(res.mpPtr, x.mpPtr);
            return res;
        }

        public static FixedPrecNet.QuadrupleC asinh(dynamic x)
        {
            return asinh(FixedPrecNet.qcplx.t(x));
        }

        public static FixedPrecNet.QuadrupleC acosh(FixedPrecNet.QuadrupleC x)
        {
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
            Lib_QCplx_Acb_Acosh(res.mpPtr, x.mpPtr);
            return res;
        }

        public static FixedPrecNet.QuadrupleC acosh(dynamic x)
        {
            return acosh(FixedPrecNet.qcplx.t(x));
        }


        public static FixedPrecNet.QuadrupleC atanh(FixedPrecNet.QuadrupleC x)
        {
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
            Lib_QCplx_Acb_Atanh(res.mpPtr, x.mpPtr);
            return res;
        }

        public static FixedPrecNet.QuadrupleC atanh(dynamic x)
        {
            return atanh(FixedPrecNet.qcplx.t(x));
        }

        public static FixedPrecNet.QuadrupleC acsch(FixedPrecNet.QuadrupleC x)
        {
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
            Lib_QCplx_Acb_Acsch(res.mpPtr, x.mpPtr);
            return res;
        }

        public static FixedPrecNet.QuadrupleC acsch(dynamic x)
        {
            return acsch(FixedPrecNet.qcplx.t(x));
        }

        /// <summary>
        /// Of the functions in this file, only asech has no dynamic overload, so callers with other
        /// types must convert with qcplx.t themselves.
        /// </summary>
        public static FixedPrecNet.QuadrupleC asech(FixedPrecNet.QuadrupleC x)
        {
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
            Lib_QCplx_Acb_Asech(res.mpPtr, x.mpPtr);
            return res;
        }

    }

}
