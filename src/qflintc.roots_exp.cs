using System;
using static FixedPrecNet.QuadrupleC;
using QC = FixedPrecNet.QuadrupleC;
using qr = FixedPrecNet.qreal;
using qc = FixedPrecNet.qcplx;


namespace ArbPrecNet
{
    public partial class qflintc
    {
        /// <summary>r exp(i phi).</summary>
        public static QC rect(FixedPrecNet.Quadruple r, FixedPrecNet.Quadruple phi) => r * expj(qc.t(phi));

        public static QC rect(dynamic r, dynamic phi)
        {
            // Both parts are converted to qr before the call, so the overload chosen at run time
            // receives qr values rather than the caller's original types.
            return (qflintc.rect(qr.t(r), qr.t(phi)));
        }


        /////////// Begin square roots, reciprocal, and cube roots

        /// <summary>
        /// Square Root. Computes the principal square root of z.
        /// </summary>
        public static QC sqrt(QC x)
        {
            QC result = new QC();
            // The output is a freshly allocated value, so the native routine never gets the same
            // pointer as both input and output.
            Lib_QCplx_Acb_Sqrt(result.mpPtr, x.mpPtr);
            return result;
        }


        /// <summary>
        /// Square Root. Computes the principal square root of z.
        /// </summary>
        public static QC sqrt(dynamic x)
        {
            // A dynamic argument is first converted with qc.t and then passed to the QC overload.
            // Arguments whose static type is QC bind directly to that overload and skip the
            // conversion.
            return (sqrt(qc.t(x)));
        }

        /// <summary>
        /// Compute reciprocal square root of complex number.
        /// If this value is 0, the result is defined to be unbounded.
        /// </summary>
        public static QC rsqrt(QC x)
        {
            QC result = new QC();
            Lib_QCplx_Acb_Rsqrt(result.mpPtr, x.mpPtr);
            return result;
        }




        /// <summary>
        /// Compute reciprocal square root of complex number.
        /// If this value is 0, the result is defined to be unbounded.
        /// </summary>
        public static QC rsqrt(dynamic x)
        {
            return (rsqrt(qc.t(x)));
        }


        /// <summary>
        /// Cube Root. Computes the principal cube root of z.
        /// </summary>
        public static QC cbrt(QC x)
        {
            QC result = new QC();
            Lib_QCplx_Acb_Cbrt(result.mpPtr, x.mpPtr);
            return result;
        }


        /// <summary>
        /// Cube Root. Computes the principal cube root of z.
        /// </summary>
        public static QC cbrt(dynamic x)
        {
            return (cbrt(qc.t(x)));
        }


        /// <summary>
        /// Compute the square root of 1 + z minus 1. 
        /// </summary>
        public static QC sqrt1pm1(QC x)
        {
            QC result = new QC();
            // Calling the dedicated routine instead of computing sqrt(1 + x) - 1 avoids
            // cancellation for small x. For x = 1e-40, 1 + x rounds to 1 at quadruple precision
            // and the difference would be 0, while the true result is about 5e-41.
            Lib_QCplx_Acb_Sqrt1pm1(result.mpPtr, x.mpPtr);
            return result;
        }


        /// <summary>
        /// Compute the square root of 1 + z minus 1. 
        /// </summary>
        public static QC sqrt1pm1(dynamic x)
        {
            return (sqrt1pm1(qc.t(x)));
        }



        /// <summary>
        /// Rethurn e(2j pi )/r = cos( 2pi/r ) + j sin( 2 pi /r). 
        /// </summary>
        public static QC unitroot(Int32 n)
        {
            QC result = new QC();
            Lib_QCplx_Acb_UnitRoot_ui(result.mpPtr, n);
            return result;
        }


        /// <summary>
        /// 'n'th complex root of a complex number z. 
        /// </summary>
        public static QC root_si(QC x, Int32 n)
        {
            QC result = new QC();
            Lib_QCplx_Acb_Root_ui(result.mpPtr, x.mpPtr, n);
            return result;
        }


        /// <summary>
        /// 'n'th complex root of a complex number z. 
        /// </summary>
        public static QC root_si(dynamic x, Int32 n)
        {
            return (root_si(qc.t(x), n));
        }

        /////////// End square roots, reciprocal and cube roots

        /////////// Begin exp and expj

        public static QC exp(QC x)
        {
            QC result = new QC();
            Lib_QCplx_Acb_Exp(result.mpPtr, x.mpPtr);
            return result;
        }



        /// <summary>
        /// Compute exp(z) as complex number.   
        /// </summary>
        public static QC exp(dynamic x)
        {
            return (exp(qc.t(x)));
        }


        public static QC expj(QC x)
        {
            QC result = new QC();
            Lib_QCplx_Acb_Expj(result.mpPtr, x.mpPtr);
            return result;
        }
    }
}
