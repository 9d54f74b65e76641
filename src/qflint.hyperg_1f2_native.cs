using FixedPrecNet;

namespace ArbPrecNet
{
	using mpfr_t = System.IntPtr;

	public partial class qflint
	{
		/// <summary>
		/// Native entry point writing 1F2(a1; b1, b2; x) into res; every argument is a raw
		/// quad-precision handle, and the returned status is ignored by the callers.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Lib_QReal_Arb_Hypgeom1F2(mpfr_t res, mpfr_t a1, mpfr_t b1, mpfr_t b2, mpfr_t x);

		/// <summary>
		/// Regularized counterpart of the entry above, with the same argument order and the result
		/// written into res.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int Lib_QReal_Arb_Hypgeom1F2r(mpfr_t res, mpfr_t a1, mpfr_t b1, mpfr_t b2, mpfr_t x);

	}

}
