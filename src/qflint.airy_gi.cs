/*
 * Computes Scorer Gi for Quadruple through aflint's Arb adapter; the dynamic overload first
 * converts with qreal.t.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
	public partial class qflint
	{
		public static Quadruple airy_gi( Quadruple x )
		{
			return (aflint.QRealViaArbS1( new cb1SArb1S(aflint.airy_gi), x ));
		}

		public static Quadruple airy_gi( dynamic x )
		{
			return( airy_gi( qreal.t( x ) ) );
		}
	}
}
