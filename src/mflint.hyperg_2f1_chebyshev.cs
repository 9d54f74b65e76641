namespace ArbPrecNet
{  // begin namespace ArbPrecNet

	using System;
	using System.Numerics;
	using System.Runtime.InteropServices;
	using static ArbPrecNet.mreal;
	using static ArbPrecNet.mcplx;


	//Container class for functions that will usually be used in larger batches during useful Mpfr calculations
	public partial class mflint
	{

		/// <summary>
		/// All three entry points use Cdecl and pass Mpfr handles as IntPtr, so each argument must
		/// be a live Mpfr whose mpPtr is valid for the duration of the call.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Arb_Hypgeom2F1(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Arb_Hypgeom2F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr c, IntPtr x);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_Mpfr_Arb_ChebyshevT(IntPtr res, IntPtr n, IntPtr x);



		#region Gamma functions

		#region pcfv.cs


		//Evaluates the parabolic cylinder function D_v(x) for arbitrary real v and x, taking dynamic arguments
		public static Mpfr pcfv(Mpfr a, Mpfr x) => aflint.MRealViaArbS2(new cb1SArb2S(aflint.pcfv), a, x);
		
		public static Mpfr pcfv(dynamic a, dynamic x)
		{

			// Both arguments pass through mreal.t first, which selects the Mpfr overload rather
			// than recursing into this dynamic one.
			return pcfv(mreal.t(a), mreal.t(x));

		}
		#endregion


		#region pcfw.cs


		//Implementation of parabolic cylinder function W(a,x) for real a and x, involving 2F1 function
		public static Mpfr pcfw(Mpfr a, Mpfr x)
		{
			// The real computation is delegated to aflint.pcfw through MRealViaArbS2, which
			// handles the conversion between Mpfr and Arb.
			return aflint.MRealViaArbS2(new cb1SArb2S(aflint.pcfw), a, x);
		}


		//Slightly extended version taking dynamic arguments
		public static Mpfr pcfw(dynamic a, dynamic x)
		{

			return pcfw(mreal.t(a), mreal.t(x));
		}
		#endregion


		//Generalized hypergeometric 2F1 function

		#region eomh2f1.cs

		//This makes sense and is fast for limited access, where also adjusting high precision to low values is implied in the runs
		public static Mpfr hyperg_2f1(Mpfr a, Mpfr b, Mpfr c, Mpfr x)
		{
			//----------------------------------------------
			//  Mpfr wrapper class for internal calls using IntPtr of the Mpfr objects
			//----------------------------------------------
			Mpfr value = new Mpfr();
			// The native call's int return value is discarded, so any status it reports never
			// reaches the caller; the result lives only in the freshly created value.
			Lib_Mpfr_Arb_Hypgeom2F1(value.mpPtr, a.mpPtr, b.mpPtr, c.mpPtr, x.mpPtr);

			return value;
		}


		//Slightly extended version taking dynamic arguments
		public static Mpfr hyperg_2f1(dynamic a, dynamic b, dynamic c, dynamic x)
		{

			// t is brought in by the static using of mreal, so these calls resolve to mreal.t and
			// bind to the Mpfr overload.
			return hyperg_2f1(t(a), t(b), t(c), t(x));
		}


		//This makes sense and is fast for limited access, where also adjusting high precision to low values is implied in the runs
		public static Mpfr hyperg_2f1r(Mpfr a, Mpfr b, Mpfr c, Mpfr x)
		{
			//----------------------------------------------
			//  Mpfr wrapper class for internal calls using IntPtr of the Mpfr objects
			//----------------------------------------------
			Mpfr value = new Mpfr();
			// Same pattern as hyperg_2f1 but calls the regularized variant; the native int return
			// is ignored here as well.
			Lib_Mpfr_Arb_Hypgeom2F1r(value.mpPtr, a.mpPtr, b.mpPtr, c.mpPtr, x.mpPtr);
			return value;
		}
		
		
		//Slightly extended version taking dynamic arguments
		public static Mpfr hyperg_2f1r(dynamic a, dynamic b, dynamic c, dynamic x)
		{

			return hyperg_2f1r(t(a), t(b), t(c), t(x));
		}

		#endregion


		#region chebyshev_t.cs

		// Computes the value of the Chebyshev polynomial of the first kind T_{n}(x) with real or integer degree n and real argument x.
		public static Mpfr chebyshev_t(Mpfr n, Mpfr x)
		{
			//Create new object, let the native library store the result in it, then return it
			Mpfr value = new Mpfr();
			// The result object is created before the call because the native routine writes into
			// an existing Mpfr through its pointer rather than allocating one.
			Lib_Mpfr_Arb_ChebyshevT(value.mpPtr, n.mpPtr, x.mpPtr);

			return value;
		}

		#endregion


		#endregion


	}  // end class mflint
}  // end namespace ArbPrecNet
