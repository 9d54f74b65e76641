using FixedPrecNet;

namespace ArbPrecNet
{

	using mpfr_t = System.IntPtr;
	using mpfr_prec_t = System.Int64;
	using mpfr_rnd_t = System.Int32;
	using arb_t = System.IntPtr;
	using acb_t = System.IntPtr;
	using slong = System.Int64;

	public partial class qflint
	{
		public static Quadruple airy_hi( Quadruple x )
		{
			// The same helper pattern as airy_gi, routing x through the ball-arithmetic Hi.
			return (aflint.QRealViaArbS1( new cb1SArb1S(aflint.airy_hi), x ));
		}

	}
}
