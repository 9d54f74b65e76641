/*
 * Gives the partial class oflint its inverse hyperbolic functions and gamma on Octuple values.
 * Each Octuple overload creates a new Octuple for the result, hands the result's mpPtr and then
 * the argument's mpPtr to the matching Lib_OReal_Arb_ routine, and returns that new object. Each
 * dynamic overload first converts its argument with oreal.t and passes the converted value to the
 * function of the same name.
 */
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
	public partial class oflint
	{


		/// <summary>
		/// Because x is dynamic, both the oreal.t call and the following call are bound at run
		/// time, by the actual type of the converted value.
		/// </summary>
		public static FixedPrecNet.Octuple acot(dynamic x){ return acot(oreal.t(x)); }


		public static FixedPrecNet.Octuple asinh(FixedPrecNet.Octuple x)
		{
			// A new Octuple is made on every call, so the argument x is passed only as the second
			// pointer.
			FixedPrecNet.Octuple o = new Octuple();
			// The result's pointer comes first and the argument's second; the same order is used
			// in every Octuple overload here.
			Lib_OReal_Arb_Asinh(o.mpPtr, x.mpPtr);
			return o;
		}

		public static FixedPrecNet.Octuple asinh(dynamic x){ return asinh(oreal.t(x)); }


		public static FixedPrecNet.Octuple acosh(FixedPrecNet.Octuple x)
		{
			FixedPrecNet.Octuple o = new Octuple();
			Lib_OReal_Arb_Acosh(o.mpPtr, x.mpPtr);
			return o;
		}

		public static FixedPrecNet.Octuple acosh(dynamic x){ return acosh(oreal.t(x)); }


		public static FixedPrecNet.Octuple atanh(FixedPrecNet.Octuple x)
		{
			FixedPrecNet.Octuple o = new Octuple();
			Lib_OReal_Arb_Atanh(o.mpPtr, x.mpPtr);
			return o;
		}

		public static FixedPrecNet.Octuple atanh(dynamic x){ return atanh(oreal.t(x)); }


		public static FixedPrecNet.Octuple acsch(FixedPrecNet.Octuple x)
		{
			FixedPrecNet.Octuple o = new Octuple();
			Lib_OReal_Arb_Acsch(o.mpPtr, x.mpPtr);
			return o;
		}

		public static FixedPrecNet.Octuple acsch(dynamic x){ return acsch(oreal.t(x)); }


		public static FixedPrecNet.Octuple asech(FixedPrecNet.Octuple x)
		{
			FixedPrecNet.Octuple o = new Octuple();
			Lib_OReal_Arb_Asech(o.mpPtr, x.mpPtr);
			return o;
		}

		public static FixedPrecNet.Octuple asech(dynamic x){ return asech(oreal.t(x)); }


		public static FixedPrecNet.Octuple acoth(FixedPrecNet.Octuple x)
		{
			FixedPrecNet.Octuple o = new Octuple();
			Lib_OReal_Arb_Acoth(o.mpPtr, x.mpPtr);
			return o;
		}

		public static FixedPrecNet.Octuple acoth(dynamic x){ return acoth(oreal.t(x)); }


		public static FixedPrecNet.Octuple gamma(FixedPrecNet.Octuple x)
		{
			FixedPrecNet.Octuple o = new Octuple();
			// Gamma has the same pattern as the functions above, but this file gives it no dynamic
			// overload.
			Lib_OReal_Arb_Gamma(o.mpPtr, x.mpPtr);
			return o;
		}
	}
}
