using FixedPrecNet;

namespace ArbPrecNet
{
	public partial class eflintc
	{
		/// <summary>
		/// Inverse cosecant function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC acsc(dynamic x)
		{
			// Convert the loosely typed input with ecplx.t so overload resolution binds the typed
			// acsc overload, not this dynamic one, at run time.
			return acsc(ecplx.t(x));
		}

		/// <summary>
		/// Inverse secant function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC asec(ExtendedC x)
		{
			// Allocate the result first; the native routine writes into res's handle and never
			// allocates the output itself.
			ExtendedC res = new ExtendedC();
			// Argument order is output handle first, then input, matching every native call in
			// this class.
			Lib_XCplx_Acb_Asec(res.mpPtr, x.mpPtr);
			return res;
		}

		/// <summary>
		/// Inverse secant function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC asec(dynamic x)
		{
			// ecplx.t must yield an ExtendedC; anything else would route back to this dynamic
			// overload and recurse.
			return asec(ecplx.t(x));
		}

		/// <summary>
		/// Inverse cotangent function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC acot(ExtendedC x)
		{
			ExtendedC res = new ExtendedC();
			// The result goes into the fresh res, so x is left unchanged.
			Lib_XCplx_Acb_Acot(res.mpPtr, x.mpPtr);
			return res;
		}

		/// <summary>
		/// Inverse cotangent function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC acot(dynamic x)
		{
			return acot(ecplx.t(x));
		}

		/// <summary>
		/// Inverse hiperbolic sine function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC asinh(ExtendedC x)
		{
			// Each call gets its own new result object, so callers never share an output handle.
			ExtendedC res = new ExtendedC();
			Lib_XCplx_Acb_Asinh(res.mpPtr, x.mpPtr);
			return res;
		}

		/// <summary>
		/// Inverse hiperbolic sine function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC asinh(dynamic x)
		{
			return asinh(ecplx.t(x));
		}

		/// <summary>
		/// Inverse hiperbolic cosine function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC acosh(ExtendedC x)
		{
			ExtendedC res = new ExtendedC();
			Lib_XCplx_Acb_Acosh(res.mpPtr, x.mpPtr);
			return res;
		}

		/// <summary>
		/// Inverse hiperbolic cosine function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC acosh(dynamic x)
		{
			return acosh(ecplx.t(x));
		}

		/// <summary>
		/// Inverse hiperbolic tangent function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC atanh(ExtendedC x)
		{
			ExtendedC res = new ExtendedC();
			Lib_XCplx_Acb_Atanh(res.mpPtr, x.mpPtr);
			return res;
		}

		/// <summary>
		/// Inverse hiperbolic tangent function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC atanh(dynamic x)
		{
			return atanh(ecplx.t(x));
		}

		/// <summary>
		/// Inverse hiperbolic cosecant function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC acsch(ExtendedC x)
		{
			ExtendedC res = new ExtendedC();
			Lib_XCplx_Acb_Acsch(res.mpPtr, x.mpPtr);
			return res;
		}

		/// <summary>
		/// Inverse hiperbolic cosecant function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC acsch(dynamic x)
		{
			return acsch(ecplx.t(x));
		}

		/// <summary>
		/// Inverse hiperbolic secant function (non analytic: NOT for interval use)
		/// </summary>
		public static ExtendedC asech(ExtendedC x)
		{
			ExtendedC res = new ExtendedC();
			// Same pattern as above: a fresh result handle, then the native inverse hyperbolic
			// secant written into it.
			Lib_XCplx_Acb_Asech(res.mpPtr, x.mpPtr);
			return res;
		}
	}
}
