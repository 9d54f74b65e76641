using FixedPrecNet;

using System.Numerics;

namespace ArbPrecNet {
    public partial class eflint {
        public static ExtendedC spherical_y(Extended n, Extended m, Extended theta, Extended phi) { ExtendedC res = new ExtendedC(); ExtendedC cn = ecplx.t(n), cm = ecplx.t(m), ct = ecplx.t(theta), cp = ecplx.t(phi); eflintc.Lib_XCplx_Acb_SphericalY(res.mpPtr, cn.mpPtr, cm.mpPtr, ct.mpPtr, cp.mpPtr); return res; }
        /// <summary>
        /// Spherical harmonic for arguments of any type convertible to <c>ereal</c>.
        /// </summary>
        /// <param name="n"> The degree of the spherical harmonic </param>
        /// <param name="m"> The order of the spherical harmonic </param>
        /// <param name="theta"> The polar angle θ </param>
        /// <param name="phi"> The azimuthal angle ϕ </param>
        /// <returns> y<sup>m</sup><sub>n</sub>(θ,ϕ) </returns>
        public static ExtendedC spherical_y(dynamic n, dynamic m, dynamic theta, dynamic phi) =>
            spherical_y(ereal.t(n), ereal.t(m), ereal.t(theta), ereal.t(phi));

        /// <summary>
        /// Lower incomplete beta integral of t^(a-1)(1-t)^(b-1) from 0 to x, computed by the native
        /// Arb call rather than in managed code.
        /// </summary>
        public static Extended beta_lower(Extended a, Extended b, Extended x) {
            // The result is allocated here and filled through its pointer, so the native call
            // always writes into a fresh value and never into an argument.
            Extended z = new Extended();
            Lib_XReal_Arb_BetaLower(z.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return z;
        }
        public static Extended beta_lower(dynamic a, dynamic b, dynamic x) => beta_lower(ereal.t(a), ereal.t(b), ereal.t(x));

        /// <summary>
        /// Regularised form: beta_lower divided by the complete beta of a and b.
        /// </summary>
        public static Extended ibeta(Extended a, Extended b, Extended x) {
            Extended z = new Extended();
            Lib_XReal_Arb_Ibeta(z.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return z;
        }
        public static Extended ibeta(dynamic a, dynamic b, dynamic x) => ibeta(ereal.t(a), ereal.t(b), ereal.t(x));

        /// <summary>
        /// Complement of ibeta, so ibeta + ibetac = 1 for the same a, b and x.
        /// </summary>
        public static Extended ibetac(Extended a, Extended b, Extended x) {
            Extended z = new Extended();
            Lib_XReal_Arb_Ibetac(z.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return z;
        }

        public static Extended ibetac(dynamic a, dynamic b, dynamic x) => ibetac(ereal.t(a), ereal.t(b), ereal.t(x));

        /// <summary>
        /// Derivative of ibeta with respect to x.
        /// </summary>
        public static Extended ibeta_prime(Extended a, Extended b, Extended x) {
            Extended z = new Extended();
            Lib_XReal_Arb_IbetaPrime(z.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
            return z;
        }
    }
}
