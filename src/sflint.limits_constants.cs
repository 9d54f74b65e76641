/*
 * Exposes single-precision real helpers on sflint by forwarding each call to sreal. Overloads
 * taking dynamic either pass the argument straight to sreal or first convert it with sreal.t, so
 * the float overload does the arithmetic. The constants are properties that read sreal on every
 * access. The complex-style helpers treat the value as purely real.
 */
using FixedPrecNet;
using System;

namespace ArbPrecNet
{

	/// <summary>
	///  Floating point type for Arb precision computing based on 32-Bit
	///  floating point nubers ..
	///  Implementing real and 32-bit integer (int) operations  
	/// </summary>
	public partial class sflint
	{ // real and integer in single precision ..

		/// <summary>
		/// Both arguments go to sreal.remquo unchanged. The float remainder and int quotient part
		/// come back as one tuple.
		/// </summary>
		public static Tuple<float, int> remquo(dynamic x, dynamic y) { return sreal.remquo(x, y); }

		public static float epsilon() { return sreal.epsilon(); }

		public static float ulp(float x) { return sreal.ulp(x); }

		public static float ulp(dynamic x) { return sreal.ulp(x); }

		public static float maxvalue() { return sreal.maxvalue(); }

		public static float lowestvalue() { return sreal.lowestvalue(); }

		public static float minposvalue() { return sreal.minposvalue(); }

		public static float nextafter(float x, float y) { return sreal.nextafter(x, y); }

		public static float nextafter(dynamic x, dynamic y) { return sreal.nextafter(x, y); }

		public static float nextabove(float x) { return sreal.nextabove(x); }
		public static float nextabove(dynamic x) { return sreal.nextabove(x); }

		public static float nextbelow(float x) { return sreal.nextbelow(x); }
		public static float nextbelow(dynamic x) { return sreal.nextbelow(x); }

		/// <summary>
		/// Each getter reads the matching sreal value afresh, with nothing cached here.
		/// </summary>
		public static float degree => sreal.degree;
		public static float phi => sreal.phi;
		public static float ln2 => sreal.ln2;
		public static float ln10 => sreal.ln10;
		public static float pi => sreal.pi;
		public static float e => sreal.e;
		public static float egamma => sreal.egamma;
		public static float apery => sreal.apery;
		public static float catalan => sreal.catalan;
		public static float glaisher => sreal.glaisher;
		public static float khinchin => sreal.khinchin;

		public static float abs(float x) { return Math.Abs(x); }
		/// <summary>
		/// sreal.t converts the argument to a float first, so the result matches abs(float).
		/// </summary>
		public static float abs(dynamic x) { return abs(sreal.t(x)); }
		public static float fabs(float x) { return Math.Abs(x); }
		public static float fabs(dynamic x) { return fabs(sreal.t(x)); }

		/// <summary>
		/// Math.Sign yields -1, 0 or 1, widened to float. For NaN it throws ArithmeticException.
		/// </summary>
		public static float sign(float x) { return Math.Sign(x); }
		public static float sign(dynamic x) { return sign(sreal.t(x)); }

		public static float real(float x) { return x; }
		public static float real(dynamic x) { return real(sreal.t(x)); }

		public static float imag(float x) { return 0.0F; }
		/// <summary>
		/// Returns zero without inspecting or converting x.
		/// </summary>
		public static float imag(dynamic x) { return 0.0F; }

		public static float phase(float x) { return sreal.phase(x); }

		public static float phase(dynamic x) { return sreal.phase(x); }

		/// <summary>
		/// A real value is its own conjugate. Only a float overload exists.
		/// </summary>
		public static float conj(float x) { return x; }
	}

}
