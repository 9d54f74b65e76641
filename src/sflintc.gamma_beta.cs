/*
 * Wraps native complex-number routines. Each typed method creates a new SingleC, has the native
 * call write into it through its mpPtr using the inputs' mpPtr, and returns it. Each object
 * overload converts its arguments with scplx.t and forwards to the typed method of the same name.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
	unsafe public partial class sflintc
	{
		static public SingleC asech(object x)
		{
			// The dynamic cast makes the scplx.t overload be chosen at run time from x's actual
			// type rather than at compile time.
			return asech(scplx.t((dynamic)x));
		}

		static public SingleC acoth(SingleC x)
		{
			// The result goes into a new object instead of x, so the caller gets a separate value.
			SingleC z = new SingleC();

			Lib_SCplx_Acb_Acoth(z.mpPtr, x.mpPtr);

			return z;
		}

		static public SingleC acoth(object x)
		{
			return acoth(scplx.t((dynamic)x));
		}


		static public SingleC gamma(SingleC x)
		{
			SingleC z = new SingleC();

			Lib_SCplx_Acb_Gamma(z.mpPtr, x.mpPtr);

			return z;
		}

		static public SingleC gamma(object x)
		{
			return gamma(scplx.t((dynamic)x));
		}


		static public SingleC rgamma(SingleC x)
		{
			SingleC z = new SingleC();

			Lib_SCplx_Acb_Rgamma(z.mpPtr, x.mpPtr);

			return z;
		}

		static public SingleC rgamma(object x)
		{
			return rgamma(scplx.t((dynamic)x));
		}

		static public SingleC lgamma(SingleC x)
		{
			SingleC z = new SingleC();

			Lib_SCplx_Acb_Lgamma(z.mpPtr, x.mpPtr);

			return z;
		}

		static public SingleC lgamma(object x)
		{
			return lgamma(scplx.t((dynamic)x));
		}

		static public SingleC rising_factorial(SingleC x, SingleC y)
		{
			SingleC z = new SingleC();

			// The output pointer comes first, then x and y in call order.
			Lib_SCplx_Acb_RisingFactorial(z.mpPtr, x.mpPtr, y.mpPtr);

			return z;
		}

		static public SingleC rising_factorial(object x, object y)
		{
			// Each argument is converted on its own, so x and y may be of different types.
			return rising_factorial(scplx.t((dynamic)x), scplx.t((dynamic)y));
		}

		static public SingleC beta(SingleC x, SingleC y)
		{
			SingleC z = new SingleC();

			Lib_SCplx_Acb_Beta(z.mpPtr, x.mpPtr, y.mpPtr);

			return z;
		}

		static public SingleC beta(object x, object y)
		{
			return beta(scplx.t((dynamic)x), scplx.t((dynamic)y));
		}

	}

}
