/*
 * Computes Scorer Hi for Quadruple through aflint's Arb adapter, rounding back once.
 */
using FixedPrecNet;

namespace ArbPrecNet
{

	public partial class qflint
	{
		public static Quadruple airy_hi( Quadruple x )
		{
			return (aflint.QRealViaArbS1( new cb1SArb1S(aflint.airy_hi), x ));
		}

	}
}
