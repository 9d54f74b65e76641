/*
 * Wraps native routines for confluent hypergeometric functions and the upper incomplete gamma
 * function, working on QuadrupleC complex numbers. Each typed method creates a new result object
 * and passes the native pointers of the result and the arguments to a library entry point, which
 * writes the value into the result. The method then returns that result. The overloads that take
 * dynamic arguments convert each argument with qcplx.t and call the overload that takes QuadrupleC
 * arguments, so any value that conversion accepts can be passed in.
 */
using System.Runtime.CompilerServices;
using System.Security;

namespace ArbPrecNet
{
    /// <summary>
    /// Internal "glue"  for dll-library...
    /// </summary>
    public partial class qflintc
    {
		
		//----------------------------------------------------------------------
		//  P U B L I C    C O D E
		//----------------------------------------------------------------------
		
        public static FixedPrecNet.QuadrupleC hyperg_1f1(dynamic a, dynamic b, dynamic x)
        {
            return qflintc.hyperg_1f1(FixedPrecNet.qcplx.t(a), FixedPrecNet.qcplx.t(b), FixedPrecNet.qcplx.t(x));
        }

        public static FixedPrecNet.QuadrupleC hyperg_1f1r(FixedPrecNet.QuadrupleC a, FixedPrecNet.QuadrupleC b, FixedPrecNet.QuadrupleC x)
		{
			FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
			
			// The result pointer comes first as the output target, and the inputs follow in the
			// order a, b, x; nothing the call returns is used.
			qflintc.Lib_QCplx_Acb_Hypgeom1F1r(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
			
			return res;
		}

        public static FixedPrecNet.QuadrupleC hyperg_1f1r(dynamic a, dynamic b, dynamic x)
        {
            return qflintc.hyperg_1f1r(FixedPrecNet.qcplx.t(a), FixedPrecNet.qcplx.t(b), FixedPrecNet.qcplx.t(x));
        }

        public static FixedPrecNet.QuadrupleC hyperg_u(FixedPrecNet.QuadrupleC a, FixedPrecNet.QuadrupleC b, FixedPrecNet.QuadrupleC x)
		{
			FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
			
			qflintc.Lib_QCplx_Acb_HypgeomU(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
			
			return res;
		}

        public static FixedPrecNet.QuadrupleC hyperg_u(dynamic a, dynamic b, dynamic x)
        {
            return qflintc.hyperg_u(FixedPrecNet.qcplx.t(a), FixedPrecNet.qcplx.t(b), FixedPrecNet.qcplx.t(x));
        }

        public static FixedPrecNet.QuadrupleC gamma_upper(FixedPrecNet.QuadrupleC s, FixedPrecNet.QuadrupleC z)
		{
			FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();
			
			// The same output-first pattern is used here with two inputs, s then z.
			qflintc.Lib_QCplx_Acb_GammaUpper(res.mpPtr, s.mpPtr, z.mpPtr);
			
			return res;
		}

        public static FixedPrecNet.QuadrupleC gamma_upper(dynamic s, dynamic z)
        {
            return qflintc.gamma_upper(FixedPrecNet.qcplx.t(s), FixedPrecNet.qcplx.t(z));
        }

        /// <summary>
        /// Regularized form: Gamma(s, z) / Gamma(s).
        /// </summary>
        public static FixedPrecNet.QuadrupleC gamma_q(FixedPrecNet.QuadrupleC s, FixedPrecNet.QuadrupleC z)
        {
            FixedPrecNet.QuadrupleC res = new FixedPrecNet.QuadrupleC();

            // The call writes its value into res, just as the unregularized gamma_upper does.
            qflintc.Lib_QCplx_Acb_GammaQ(res.mpPtr, s.mpPtr, z.mpPtr);

            return res;
        }

    }
}
