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
		public static Quadruple airy_gi( Quadruple x )
		{
			// The shared helper takes the ball-arithmetic Gi as a delegate and applies it to the
			// quad value.
			return (aflint.QRealViaArbS1( new cb1SArb1S(aflint.airy_gi), x ));
		}

		public static Quadruple airy_gi( dynamic x )
		{
			// A loose argument is converted to Quadruple first, avoiding recursion into this
			// overload.
			return( airy_gi( qreal.t( x ) ) );
		}
	}
}
