using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet {
public partial class sflintc {
	#region Exponential function
	/// <summary>
	/// Serves the exp(j*x) function. 
	/// </summary>
	/// <param name="x">The parameter x to the exp(j*x) function</param>
	/// <returns>The single precision complex exp(j*x) of x</returns>
	public static SingleC expj(dynamic x) {
		// Converts the loosely typed argument first so the call binds to the SingleC overload;
		// without the conversion a dynamic argument would select this overload again at run time.
		return expj(scplx.t(x));
	}
	/// <summary>
	/// Serves the optimized exp(j*Pi*x) function. 
	/// </summary>
	/// <param name="x">The parameter x to the exp(j*Pi*x) function</param>
	/// <returns>The single precision complex exp(j*Pi*x) of x</returns>
	public static SingleC expjpi(SingleC x) {
		SingleC res = new SingleC();
		// The native call writes the result into res through its pointer, so res must be allocated
		// before the call; x is only read.
		Lib_SCplx_Acb_Expjpi(res.mpPtr, x.mpPtr);
		return res; 
	}
	public static SingleC expjpi(dynamic x) {
		// Same conversion as in expj, so the call reaches the SingleC overload.
		return expjpi(scplx.t(x));
	}
	/// <summary>
	/// Serves the optimized exp(2.302*x) = exp(Log[10]*x) function. 
	/// </summary>
	/// <param name="x">The parameter x to the exp(2.302*x) function</param>
	/// <returns>The single precision complex 10^x of x</returns>
	public static SingleC exp10(SingleC x) {
		SingleC res = new SingleC();
		Lib_SCplx_Acb_Exp10(res.mpPtr, x.mpPtr);
		return res; 
	}
	public static SingleC exp10(dynamic x) {
		return exp10(scplx.t(x));
	}
	/// <summary>
	/// Serves the optimized exp(0.693*x) = exp(Log[2]*x) function. 
	/// </summary>
	/// <param name="x">The parameter x to the exp(0.693*x) function</param>
	/// <returns>The single precision complex 2^x of x</returns>
	public static SingleC exp2(SingleC x) {
		SingleC res = new SingleC();
		Lib_SCplx_Acb_Exp2(res.mpPtr, x.mpPtr);
		return res; 
	}
	public static SingleC exp2(dynamic x) {
		return exp2(scplx.t(x));
	}
	/// <summary>
	/// Serves the optimized exp(x)-1 function. 
	/// </summary>
	/// <param name="x">The parameter x to the exp(x)-1 function</param>
	/// <returns>The single precision complex exp(x)-1 of x</returns>
	public static SingleC expm1(SingleC x) {
		SingleC res = new SingleC();
		// expm1 is computed by the engine directly rather than as exp(x) minus 1, which keeps
		// precision for x near zero, where both terms are close to 1.
		Lib_SCplx_Acb_Expm1(res.mpPtr, x.mpPtr);
		return res; 
	}
	public static SingleC expm1(dynamic x) {
		return expm1(scplx.t(x));
	}
	/// <summary>
	/// Serves the optimized exp(2.302*x) = exp(Log[10]*x)-1 function. 
	/// </summary>
	/// <param name="x">The parameter x to the exp(2.302*x)-1 function</param>
	/// <returns>The single precision complex 10^x-1 of x</returns>
	public static SingleC exp10m1(SingleC x) {
		SingleC res = new SingleC();
		// Gives 10^x-1; for example, x = 1 yields 9.
		Lib_SCplx_Acb_Exp10m1(res.mpPtr, x.mpPtr);
		return res; 
	}
	public static SingleC exp10m1(dynamic x) {
		return exp10m1(scplx.t(x));
	}
	/// <summary>
	/// Serves the optimized exp(0.693*x) = exp(Log[2]*x)-1 function. 
	/// </summary>
	/// <param name="x">The parameter x to the exp(0.693*x)-1 function</param>
	/// <returns>The single precision complex 2^x-1 of x</returns>
	public static SingleC exp2m1(SingleC x) {
		SingleC res = new SingleC();
		// Gives 2^x-1; for example, x = 3 yields 7.
		Lib_SCplx_Acb_Exp2m1(res.mpPtr, x.mpPtr);
		return res; 
	}
	public static SingleC exp2m1(dynamic x) {
		return exp2m1(scplx.t(x));
	}
	/// <summary>
	/// Serves the optimized (exp(x)-1)/x function. 
	/// </summary>
	/// <param name="x">The parameter x to the (exp(x)-1)/x function</param>
	/// <returns>The single precision complex (exp(x)-1)/x of x</returns>
	public static SingleC exprel(SingleC x) {
		SingleC res = new SingleC();
		// exprel has no dynamic overload, so callers holding other numeric types must convert to
		// SingleC themselves.
		Lib_SCplx_Acb_ExpRel(res.mpPtr, x.mpPtr);
		return res; 
	}
	#endregion
}
}
