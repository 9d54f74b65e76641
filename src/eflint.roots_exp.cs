/*
 * Computes roots and exponentials of Extended values through Lib_XReal_Arb_* routines. Each
 * Extended overload creates a fresh Extended and passes its mpPtr as the output, with the input's
 * mpPtr, so the input is only read. Each dynamic overload converts its argument with ereal.t and
 * calls the matching function again. expj and expjpi pass the work to eflintc and return complex
 * ExtendedC values.
 */
using FixedPrecNet;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace ArbPrecNet
{
	public partial class eflint
	{
		public static Extended rsqrt(Extended x) { Extended res = new Extended(); Lib_XReal_Arb_Rsqrt(res.mpPtr, x.mpPtr); return res; }
		/// <summary>
		/// ereal.t(x) is a dynamic expression, so the call is bound at run time, and the cast gives
		/// callers a static Extended result.
		/// </summary>
		public static Extended rsqrt(dynamic x)
		{
			return (Extended)eflint.rsqrt(ereal.t(x));
		}

		public static Extended cbrt(Extended x)
		{
			Extended extended = new Extended();
			eflint.Lib_XReal_Arb_Cbrt(extended.mpPtr, x.mpPtr);
			return extended;
		}

		public static Extended cbrt(dynamic x)
		{
			return (Extended)eflint.cbrt(ereal.t(x));
		}

		public static Extended sqrt1pm1(Extended x)
		{
			Extended extended = new Extended();
			eflint.Lib_XReal_Arb_Sqrt1pm1(extended.mpPtr, x.mpPtr);
			return extended;
		}

		public static Extended sqrt1pm1(dynamic x)
		{
			return (Extended)eflint.sqrt1pm1(ereal.t(x));
		}

		/// <summary>
		/// The root order n goes to the routine unchanged, with no check on its value.
		/// </summary>
		public static Extended root_si(Extended x, int n)
		{
			Extended extended = new Extended();
			eflint.Lib_XReal_Arb_Root_ui(extended.mpPtr, x.mpPtr, n);
			return extended;
		}

		public static Extended root_si(dynamic x, int n)
		{
			return (Extended)eflint.root_si(ereal.t(x), n);
		}

		public static Extended exp(Extended x)
		{
			Extended extended = new Extended();
			eflint.Lib_XReal_Arb_Exp(extended.mpPtr, x.mpPtr);
			return extended;
		}

		public static Extended exp(dynamic x)
		{
			return (Extended)eflint.exp(ereal.t(x));
		}

		/// <summary>
		/// Casting to object makes overload resolution pick an eflintc overload whose parameter
		/// accepts object.
		/// </summary>
		public static ExtendedC expj(Extended x)
		{
			return eflintc.expj((object)x);
		}

		public static ExtendedC expj(dynamic x)
		{
			return (ExtendedC)eflintc.expj(x);
		}

		public static ExtendedC expjpi(Extended x)
		{
			return eflintc.expjpi((object)x);
		}

		public static ExtendedC expjpi(dynamic x)
		{
			return (ExtendedC)eflintc.expjpi(x);
		}

		public static Extended exp10(Extended x)
		{
			Extended extended = new Extended();
			eflint.Lib_XReal_Arb_Exp10(extended.mpPtr, x.mpPtr);
			return extended;
		}

		public static Extended exp10(dynamic x)
		{
			return (Extended)eflint.exp10(ereal.t(x));
		}

		public static Extended exp2(Extended x)
		{
			Extended extended = new Extended();
			eflint.Lib_XReal_Arb_Exp2(extended.mpPtr, x.mpPtr);
			return extended;
		}
	}
}
