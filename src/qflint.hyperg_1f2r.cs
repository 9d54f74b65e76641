/*
 * Follows the same path as hyperg_1f2, but through the native Lib_QReal_Arb_Hypgeom1F2r. A new
 * Quadruple receives the result, and the dynamic overload converts each argument with qreal.t
 * first.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
	public partial class qflint
	{
		public static Quadruple hyperg_1f2r( Quadruple a1, Quadruple b1, Quadruple b2, Quadruple x )
		{
			Quadruple res = new Quadruple();
			Lib_QReal_Arb_Hypgeom1F2r( res.mpPtr, a1.mpPtr, b1.mpPtr, b2.mpPtr, x.mpPtr );
			return res;
		}

		public static Quadruple hyperg_1f2r( dynamic a1, dynamic b1, dynamic b2, dynamic x )
		{
			return( hyperg_1f2r( qreal.t( a1 ), qreal.t( b1 ), qreal.t( b2 ), qreal.t( x ) ) );
		}

	}

}
