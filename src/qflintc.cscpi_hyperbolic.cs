/*
 * Exposes complex cotpi, cscpi, secpi, sincpi, cosh, sinh and tanh as static methods that return
 * QuadrupleC. Each QuadrupleC overload creates a new result, passes its native pointer and the
 * argument's pointer to a native routine, and returns that result. Each dynamic overload converts
 * its argument with qcplx.t and forwards it to the matching QuadrupleC overload.
 */
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;
using System.Runtime.CompilerServices; // also need to add a reference to Microsoft.CSharp
using Microsoft.CSharp.RuntimeBinder; // for dynamic dispatch on new qflint etc objects

namespace ArbPrecNet
{
    public partial class qflintc
    {
        // all non-arithmetic operations from libflintc

#region function implementations

        public static QuadrupleC tanpi(dynamic x) { return qflintc.tanpi(qcplx.t(x)); }

        /// <summary>
        /// The output pointer is passed first and the input second; the new QuadrupleC supplies the
        /// storage the native routine writes into.
        /// </summary>
        public static QuadrupleC cotpi(QuadrupleC x) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_CotPi(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// Because x is dynamic, both calls are bound at run time, and the QuadrupleC overload is
        /// chosen when qcplx.t yields a QuadrupleC.
        /// </summary>
        public static QuadrupleC cotpi(dynamic x) { return qflintc.cotpi(qcplx.t(x)); }

        public static QuadrupleC cscpi(QuadrupleC x) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_CscPi(res.mpPtr, x.mpPtr); return res; }
        public static QuadrupleC cscpi(dynamic x) { return qflintc.cscpi(qcplx.t(x)); }

        public static QuadrupleC secpi(QuadrupleC x) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_SecPi(res.mpPtr, x.mpPtr); return res; }
        public static QuadrupleC secpi(dynamic x) { return qflintc.secpi(qcplx.t(x)); }

        public static QuadrupleC sincpi(QuadrupleC x) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_SincPi(res.mpPtr, x.mpPtr); return res; }
        public static QuadrupleC sincpi(dynamic x) { return qflintc.sincpi(qcplx.t(x)); }

        public static QuadrupleC cosh(QuadrupleC x) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_Cosh(res.mpPtr, x.mpPtr); return res; }
        public static QuadrupleC cosh(dynamic x) { return qflintc.cosh(qcplx.t(x)); }

        public static QuadrupleC sinh(QuadrupleC x) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_Sinh(res.mpPtr, x.mpPtr); return res; }
        public static QuadrupleC sinh(dynamic x) { return qflintc.sinh(qcplx.t(x)); }

        public static QuadrupleC tanh(QuadrupleC x) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_Tanh(res.mpPtr, x.mpPtr); return res; }
    #endregion
    }
}
