/*
 * Each method hands its complex inputs, an order and an argument (or, for lommel_s1, two
 * parameters and an argument), to the same-named routine in aflintc through ECplxViaArbCS2 or
 * ECplxViaArbCS3, which receive that routine as a delegate. The object overloads first convert
 * each value with t to ecplx, then call the typed overload.
 */
namespace ArbPrecNet 
{
	using FixedPrecNet;

	public partial class eflintc
	{
		/// <summary>
		/// The method group converts implicitly to the delegate parameter, matching the explicit
		/// cb1SArbC2S wrapping used below.
		/// </summary>
		public static ExtendedC struve_l(ExtendedC v, ExtendedC x) => aflintc.ECplxViaArbCS2(aflintc.struve_l, v, x);
		public static ExtendedC struve_l(object v, object x) 
		  { 
			return struve_l(t(typeof(ecplx), v), t(typeof(ecplx), x));  
		}

		public static ExtendedC struve_k(ExtendedC v, ExtendedC x) {
			return aflintc.ECplxViaArbCS2(new cb1SArbC2S(aflintc.struve_k), v, x);
		}

		public static ExtendedC struve_k(object v, object x) 
		  { 
			return struve_k(t(typeof(ecplx), v), t(typeof(ecplx), x));  
		}

		public static ExtendedC struve_m(ExtendedC v, ExtendedC x) {
			return aflintc.ECplxViaArbCS2(new cb1SArbC2S(aflintc.struve_m), v, x);
		}

		public static ExtendedC struve_m(object v, object x) 
		  { 
			return struve_m(t(typeof(ecplx), v), t(typeof(ecplx), x));  
		}

		public static ExtendedC anger_j(ExtendedC v, ExtendedC x) {
			return aflintc.ECplxViaArbCS2(new cb1SArbC2S(aflintc.anger_j), v, x);
		}
		
		public static ExtendedC anger_j(object v, object x) 
		  { 
			return anger_j(t(typeof(ecplx), v), t(typeof(ecplx), x));  
		}

		public static ExtendedC weber_e(ExtendedC v, ExtendedC x) {
			return aflintc.ECplxViaArbCS2(new cb1SArbC2S(aflintc.weber_e), v, x);
		}

		public static ExtendedC weber_e(object v, object x) 
		  { 
			return weber_e(t(typeof(ecplx), v), t(typeof(ecplx), x));  
		}

		/// <summary>
		/// Unlike the others, lommel_s1 takes three values and has only this typed overload.
		/// </summary>
		public static ExtendedC lommel_s1(ExtendedC mu, ExtendedC nu, ExtendedC x) {
			return aflintc.ECplxViaArbCS3(new cb1SArbC3S(aflintc.lommel_s1), mu, nu, x);
		}

	}
}
