using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflint : qflintc
    {
        /// <summary>
        /// Converts both arguments with qreal.t and rebinds at run time to the Quadruple overload
        /// below.
        /// </summary>
        public static Quadruple sph_bessel_jn_prime(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_jn_prime(qreal.t(n), qreal.t(x), scaled);
        }

        /// <summary>
        /// Non-integer order gives NaN; at x == 0, order 1 gives 1/3, other nonnegative orders zero,
        /// odd negative orders -inf and even negative orders NaN.
        /// </summary>
        public static Quadruple sph_bessel_jn_prime(Quadruple n, Quadruple x, bool scaled = false) =>
            qreal.isinteger(n) ? qreal.isnan(x) ? nan : qreal.isinf(x) ? zero : qreal.isneginf(x) ? zero :
            x == 0.0 ? n == 1 ? 1 / qreal.t(3) : n >= 0 ? zero : (lrint(n) % 2 != 0) ? neginf : nan :
            qflintc.sph_bessel_jn_prime(n, x, scaled).real : nan;

        /// <summary>
        /// Non-integer order always gives NaN. At x == 0, order -2 gives -1/3, any other negative
        /// order gives zero, even orders give +inf and odd orders give NaN.
        /// </summary>
        public static Quadruple sph_bessel_yn_prime(Quadruple n, Quadruple x, bool scaled = false) =>
            qreal.isinteger(n) ? qreal.isnan(x) ? nan :
            qreal.isinf(x) ? zero : qreal.isneginf(x) ? zero :
            x == 0.0 ? n == -2 ? -1 / qreal.t(3) :
                    n < 0 ? zero : (lrint(n) % 2 == 0) ? inf : nan :
            qflintc.sph_bessel_yn_prime(n, x, scaled).real : nan;
        /// <summary>
        /// Arguments are converted with qreal.t, then the Quadruple overload applies the NaN,
        /// infinity and zero rules.
        /// </summary>
        public static Quadruple sph_bessel_yn_prime(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_yn_prime(qreal.t(n), qreal.t(x), scaled);
        }

        /// <summary>
        /// Non-integer order gives NaN. At -inf, even orders give -inf and odd orders give +inf. At
        /// zero, order 0 gives zero, odd negative orders give -inf and even negative orders give
        /// NaN.
        /// </summary>
        public static Quadruple sph_bessel_in_prime(Quadruple n, Quadruple x, bool scaled = false) =>
            qreal.isinteger(n) ? qreal.isnan(x) ? nan : qreal.isinf(x) ? inf :
			qreal.isneginf(x) ? (lrint(n) % 2 == 0) ? neginf : inf : ((x == 0.0)
            ? (n == 0) ? zero : (n < 0 ? (lrint(n) % 2 != 0) ? neginf : nan : qflintc.sph_bessel_in_prime(n, x, scaled).real)
			: qflintc.sph_bessel_in_prime(n, x, scaled).real) : nan;

        public static Quadruple sph_bessel_in_prime(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_in_prime(qreal.t(n), qreal.t(x), scaled);
        }


        // 10.51.4. Derivatives with Respect to
        /*
        [6] v = 0, 1, 2, . . .;
        - db_v(z)/dz \~=  1/2 (b_{n-1}(z) + b_{n+1}(z)) - 1/4 ((z/2)^n/n!) sum_{k=0}^ ((-1# ((z/2)^(2k)/(k!(n+k)!)) = -b_{n+1}(z)+ (n/z) b_n(z)
        https://dlmf.nist.gov/10.51#E4
        */
        public static Quadruple sph_bessel_kn_prime(Quadruple n, Quadruple x, bool scaled = false) =>
            qreal.isinteger(n) ? (qreal.isnan(x) ? nan :
			qreal.isinf(x) ? zero : qreal.isneginf(x) ? neginf : (x == 0.0) ? (n >= 0 && lrint(n) % 2 == 0) || (n < 0 && lrint(n) % 2 != 0) ?
				neginf : nan : qflintc.sph_bessel_kn_prime(n, x, scaled).real) : nan;

        /// <summary>
        /// Arguments are converted with qreal.t, then the Quadruple overload applies the edge-case
        /// rules for k_n'.
        /// </summary>
        public static Quadruple sph_bessel_kn_prime(dynamic n, dynamic x, bool scaled = false)
        {
            return sph_bessel_kn_prime(qreal.t(n), qreal.t(x), scaled);
        }

        // 10.2. Definitions
        /*  
        𝐻 𝜈 (1) (𝑧)  =  𝐽 𝜈 (𝑧) + 𝑖𝑌 𝜈 (𝑧),     37.1
        https://dlmf.nist.gov/10.4#E7
        */

        public static QuadrupleC hankel_h1(Quadruple v, Quadruple x) => bessel_jv(v, x) + onej * bessel_yv(v, x);
        /// <summary>
        /// Converts with qreal.t, then forms J_v(x) + i*Y_v(x), so results at special arguments
        /// follow bessel_jv and bessel_yv.
        /// </summary>
        public static QuadrupleC hankel_h1(dynamic v, dynamic x) => hankel_h1(qreal.t(v), qreal.t(x));

        // 10.2. Definitions
        /*
        𝐻 𝜈 (2) (𝑧)  =  𝐽 𝜈 (𝑧) − 𝑖𝑌 𝜈 (𝑧), 
        https://dlmf.nist.gov/10.4#E8
        */

        public static QuadrupleC hankel_h2(Quadruple v, Quadruple x) => bessel_jv(v, x) - onej * bessel_yv(v, x);
	}
}
