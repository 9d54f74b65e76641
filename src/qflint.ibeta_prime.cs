/*
 * Calls the native Lib_QReal_Arb_IbetaPrime with a, b and x, writing into a fresh Quadruple z; the
 * dynamic overload converts all three through qreal.t.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
	public partial class qflint
	{
		public static Quadruple ibeta_prime( Quadruple a, Quadruple b, Quadruple x ) { Quadruple z = new Quadruple(); Lib_QReal_Arb_IbetaPrime( z.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr ); return z; }
		public static Quadruple ibeta_prime( dynamic a, dynamic b, dynamic x )
		{
			return( ibeta_prime( qreal.t( a ), qreal.t( b ), qreal.t( x ) ) );
		}
	}
}
