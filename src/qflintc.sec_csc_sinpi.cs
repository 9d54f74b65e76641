/*
 * Complex trigonometric functions for QuadrupleC values. Each QuadrupleC overload creates a new
 * result and passes its mpPtr, then the argument's mpPtr, to a Lib_QCplx_Acb_ routine that fills
 * it. Each dynamic overload passes its argument through qcplx.t and calls the matching function
 * again.
 */
using System.Runtime;
using ArbPrecNet;
using FixedPrecNet;

#region Main Namespace
namespace ArbPrecNet
{
	public partial class qflintc
	{
		#region Trigonometricap functions

		// The tangent
		public static QuadrupleC tan(dynamic x)
		{
			// Because x is dynamic, this call is bound at run time, so the overload chosen depends
			// on the runtime type that qcplx.t returns.
			return (qflintc.tan(qcplx.t(x)));
		}
		// The cotangent
		public static QuadrupleC cot(QuadrupleC x)
		{
			// A fresh QuadrupleC serves as the output, so the routine writes through res.mpPtr
			// while x is only read.
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_Cot(res.mpPtr, x.mpPtr);
			return res;
		}
		public static QuadrupleC cot(dynamic x)
		{
			// Same run-time binding as tan.
			return (qflintc.cot(qcplx.t(x)));
		}
		// The secant
		public static QuadrupleC sec(QuadrupleC x)
		{
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_Sec(res.mpPtr, x.mpPtr);
			return res;
		}
		public static QuadrupleC sec(dynamic x)
		{
			return (qflintc.sec(qcplx.t(x)));
		}
		// The cosecant
		public static QuadrupleC csc(QuadrupleC x)
		{
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_Csc(res.mpPtr, x.mpPtr);
			return res;
		}
		public static QuadrupleC csc(dynamic x)
		{
			return (qflintc.csc(qcplx.t(x)));
		}
		// The sinc function
		public static QuadrupleC sinc(QuadrupleC x)
		{
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_Sinc(res.mpPtr, x.mpPtr);
			return res;
		}
		public static QuadrupleC sinc(dynamic x)
		{
			return (qflintc.sinc(qcplx.t(x)));
		}
		// The sine normalized with respect to Pi
		public static QuadrupleC sinpi(QuadrupleC x)
		{
			QuadrupleC res = new QuadrupleC();
			// The result pointer comes first and the argument pointer second, as in cot, sec, csc
			// and sinc.
			Lib_QCplx_Acb_SinPi(res.mpPtr, x.mpPtr);
			return res;
		}
		public static QuadrupleC sinpi(dynamic x)
		{
			return (qflintc.sinpi(qcplx.t(x)));
		}
		// The cosine normalized with respect to Pi
		public static QuadrupleC cospi(QuadrupleC x)
		{
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_CosPi(res.mpPtr, x.mpPtr);
			return res;
		}
		public static QuadrupleC cospi(dynamic x)
		{
			return (qflintc.cospi(qcplx.t(x)));
		}
		// The tangent normalized with respect to Pi
		public static QuadrupleC tanpi(QuadrupleC x)
		{
			QuadrupleC res = new QuadrupleC();
			// Same pattern as sinpi; each call returns its own new object, so results never share
			// storage.
			Lib_QCplx_Acb_TanPi(res.mpPtr, x.mpPtr);
			return res;
		}

		#endregion

	}
}
#endregion
