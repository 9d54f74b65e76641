/*
 * Evaluates 1F2(a1; b1, b2; x) in Quadruple by handing all four handles to a native entry that
 * writes into a new result; the dynamic overload first converts its arguments with qreal.t.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
	public partial class qflint
	{
		public static Quadruple hyperg_1f2( Quadruple a1, Quadruple b1, Quadruple b2, Quadruple x )
		{
			Quadruple res = new Quadruple();
			Lib_QReal_Arb_Hypgeom1F2( res.mpPtr, a1.mpPtr, b1.mpPtr, b2.mpPtr, x.mpPtr );
			return res;
		}

		public static Quadruple hyperg_1f2( dynamic a1, dynamic b1, dynamic b2, dynamic x )
		{
			return( hyperg_1f2( qreal.t( a1 ), qreal.t( b1 ), qreal.t( b2 ), qreal.t( x ) ) );
		}

	}

}
