using FixedPrecNet;

namespace ArbPrecNet
{
    /// <summary>
    /// eflint provides special functions not represented in FixedPrecNet (FPNet), calculated via Arb.
    /// </summary>
    public partial class eflint
    {
        public static Extended coulomb_g(dynamic l, dynamic eta, dynamic x)
        {
            // Loosely typed arguments are converted to the extended real type first, so the call
            // below can bind at run time to the overload taking Extended values.
            dynamic lv = ereal.t(l), etav = ereal.t(eta), xv = ereal.t(x);
            return eflint.coulomb_g(lv, etav, xv);
        }
        
        
        /// <summary>
        /// Special function Whittaker M.
        /// Calculation is via Arb.
        /// </summary>
        public static Extended whittaker_m(Extended k, Extended m, Extended x)
        {
            // Arb evaluates with three arguments, and ERealViaArbS3 returns the result as Extended.
            return aflint.ERealViaArbS3(aflint.whittaker_m, k, m, x);
        }

        /// <summary>
        /// Accepts any numeric input that ereal.t can convert; the dynamic arguments make the inner
        /// call resolve at run time.
        /// </summary>
        public static Extended whittaker_m(dynamic k, dynamic m, dynamic x)
        {
            dynamic kv = ereal.t(k), mv = ereal.t(m), xv = ereal.t(x);
            return eflint.whittaker_m(kv, mv, xv);
        }

        /// <summary>
        /// Special function Whittaker W.
        /// Calculation is via Arb.
        /// </summary>
        public static Extended whittaker_w(Extended k, Extended m, Extended x)
        {
            return aflint.ERealViaArbS3(aflint.whittaker_w, k, m, x);
        }
          
        public static Extended whittaker_w(dynamic k, dynamic m, dynamic x)
        {
            dynamic kv = ereal.t(k), mv = ereal.t(m), xv = ereal.t(x);
            return eflint.whittaker_w(kv, mv, xv);
        }

        /// <summary>
        /// Parabolic Cylinder function
        /// </summary>
        public static Extended pcfd(Extended n, Extended x)
        {
            // The same path as Whittaker, with two arguments instead of three.
            return aflint.ERealViaArbS2(aflint.pcfd, n, x);
        }

        /// <summary>
        /// Converts both inputs before dispatching, so mixed numeric types reach one typed
        /// overload.
        /// </summary>
        public static Extended pcfd(dynamic n, dynamic x)
        {
            dynamic nv = ereal.t(n), xv = ereal.t(x);
            return eflint.pcfd(nv, xv);
        }

        /// <summary>
        /// parabolic cylinder function
        /// </summary>
        public static Extended pcfu(Extended a, Extended x)
        {
            return aflint.ERealViaArbS2(aflint.pcfu, a, x);
        }
    }
}
