/*
 * Exposes Hankel, spherical Hankel and Airy functions on FixedPrecNet.ExtendedC values by
 * forwarding each one to the aflintc function of the same name through a shared helper, passing
 * the scaled flag along unchanged. Each dynamic overload first turns its arguments into ExtendedC
 * values with ecplx.t and then calls the typed overload, so both paths end in the same helper
 * call.
 */
using System.Numerics;
using static FixedPrecNet.ExtendedC;
using static System.Math;

namespace ArbPrecNet {
    // Wrappers using dynamic binding.
    public partial class eflintc {
    public static FixedPrecNet.ExtendedC
        hankel_h1( dynamic v, dynamic x, bool scaled = false ) {
            // Because the arguments are dynamic, this call is bound at run time, and overload
            // resolution picks a target by the runtime type that ecplx.t returns.
            return hankel_h1( FixedPrecNet.ecplx.t( v ), FixedPrecNet.ecplx.t( x ), scaled );
        }

    public static FixedPrecNet.ExtendedC
        hankel_h1( FixedPrecNet.ExtendedC v, FixedPrecNet.ExtendedC x,
            bool scaled = false ) {
            // The helper receives aflintc.hankel_h1 as a delegate, together with both operands and
            // the flag. All four Hankel wrappers share this two-operand variant of the helper.
            return aflintc.ECplxViaArbCS2Bool1( aflintc.hankel_h1, v, x, scaled );
        }

    public static FixedPrecNet.ExtendedC
        hankel_h2( FixedPrecNet.ExtendedC v, FixedPrecNet.ExtendedC x,
            bool scaled = false ) {
            return aflintc.ECplxViaArbCS2Bool1( aflintc.hankel_h2, v, x, scaled );
        }

    public static FixedPrecNet.ExtendedC
        hankel_h2( dynamic v, dynamic x, bool scaled = false ) {
            return hankel_h2( FixedPrecNet.ecplx.t( v ), FixedPrecNet.ecplx.t( x ), scaled );
        }

    public static FixedPrecNet.ExtendedC
        sph_hankel_h1( FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x,
            bool scaled = false ) {
            return aflintc.ECplxViaArbCS2Bool1( aflintc.sph_hankel_h1, n, x, scaled );
        }

    public static FixedPrecNet.ExtendedC
        sph_hankel_h1( dynamic n, dynamic x, bool scaled = false ) {
            return sph_hankel_h1( FixedPrecNet.ecplx.t( n ), FixedPrecNet.ecplx.t( x ), scaled );
        }

    public static FixedPrecNet.ExtendedC
        sph_hankel_h2( FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x,
            bool scaled = false ) {
            return aflintc.ECplxViaArbCS2Bool1( aflintc.sph_hankel_h2, n, x, scaled );
        }

    public static FixedPrecNet.ExtendedC
        sph_hankel_h2( dynamic n, dynamic x, bool scaled = false ) {
            return sph_hankel_h2( FixedPrecNet.ecplx.t( n ), FixedPrecNet.ecplx.t( x ), scaled );
        }

    public static FixedPrecNet.ExtendedC
        airy_ai( FixedPrecNet.ExtendedC x, bool scaled = false ) {
            // Airy functions take one operand, so they use the one-operand variant of the same
            // forwarding helper.
            return aflintc.ECplxViaArbCS1Bool1( aflintc.airy_ai, x, scaled );
        }

    public static FixedPrecNet.ExtendedC
        airy_ai( dynamic x, bool scaled = false ) {
            return airy_ai( FixedPrecNet.ecplx.t( x ), scaled );
        }

    public static FixedPrecNet.ExtendedC
        airy_ai_prime( FixedPrecNet.ExtendedC x, bool scaled = false ) {
            // Follows the same path as airy_ai, with aflintc.airy_ai_prime as the forwarded
            // function.
            return aflintc.ECplxViaArbCS1Bool1( aflintc.airy_ai_prime, x, scaled );
        }
    }
}
