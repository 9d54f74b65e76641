using FixedPrecNet;

namespace ArbPrecNet
{
    /// <summary>
    /// Defines extended precision computations for real scalar fields.
    /// </summary>
    public partial class eflint
    {
        /// <summary>
        /// kelvin_ber degree '0' f(x) = :: Berкv(x) for real v, x.
        /// </summary>
        static public FixedPrecNet.Extended kelvin_ber(dynamic v, dynamic x, bool scaled = false)
        {
            return kelvin_ber(FixedPrecNet.ereal.t(v), FixedPrecNet.ereal.t(x), scaled);
        }

        /// <summary>
        /// kelvin_bei degree '0' f(x) = :: Beiкv(x) for real v, x, evaluated through the complex form.
        /// </summary>
        static public FixedPrecNet.Extended kelvin_bei(Extended v, Extended x, bool scaled = false)
        {
            // Both arguments are widened to complex so the complex routine can be reused. Only the
            // real part is returned, and any imaginary part is dropped.
            return eflintc.kelvin_bei(FixedPrecNet.ecplx.t(v), FixedPrecNet.ecplx.t(x), scaled).real;
        }

        /// <summary>
        /// kelvin_bei degree '0' f(x) = :: Beiкv(x) for real v, x.
        /// </summary>
        static public FixedPrecNet.Extended kelvin_bei(dynamic v, dynamic x, bool scaled = false)
        {
            // Because the arguments are dynamic, the call binds at run time. The converted
            // Extended values then pick the Extended overload by exact type match instead of
            // re-entering this one.
            return kelvin_bei(FixedPrecNet.ereal.t(v), FixedPrecNet.ereal.t(x), scaled);
        }
       
        /// <summary>
        /// kelvin_ker degree '0' f(x) = :: Kerкv(x) for real v, x, evaluated through the complex form.
        /// </summary>
        static public FixedPrecNet.Extended kelvin_ker(Extended v, Extended x, bool scaled = false)
        {
            // The scaled flag is passed through unchanged, so its meaning is defined by the
            // complex routine.
            return eflintc.kelvin_ker(FixedPrecNet.ecplx.t(v), FixedPrecNet.ecplx.t(x), scaled).real;
        }

        /// <summary>
        /// kelvin_ker degree '0' f(x) = :: Kerкv(x) for real v, x.
        /// </summary>
        static public Extended kelvin_ker(dynamic v, dynamic x, bool scaled = false)
        {
            return kelvin_ker(FixedPrecNet.ereal.t(v), FixedPrecNet.ereal.t(x), scaled);
        }

        /// <summary>
        /// kelvin_kei degree '0' f(x) = :: Keiкv(x) for real v, x, evaluated through the complex form.
        /// </summary>
        static public Extended kelvin_kei(Extended v, Extended x, bool scaled = false)
        {
            return eflintc.kelvin_kei(FixedPrecNet.ecplx.t(v), FixedPrecNet.ecplx.t(x), scaled).real;
        }

        /// <summary>
        /// kelvin_kei degree '0' f(x) = :: Keiкv(x) for real v, x.
        /// </summary>
        static public Extended kelvin_kei(dynamic v, dynamic x, bool scaled = false)
        {
            return kelvin_kei(FixedPrecNet.ereal.t(v), FixedPrecNet.ereal.t(x), scaled);
        }

        /// <summary>
        /// kelvin_ber_prime degree '0' f(x) = :: dBerкv(x) / dx for real v, x.
        /// </summary>
        static public FixedPrecNet.Extended kelvin_ber_prime(Extended v, Extended x, bool scaled = false)
        {
            return eflintc.kelvin_ber_prime(FixedPrecNet.ecplx.t(v), FixedPrecNet.ecplx.t(x), scaled).real;
        }
        /// <summary>
        /// kelvin_ber_prime degree '0' f(x) = :: dBerкv(x) / dx for real v, x.
        /// </summary>
        static public FixedPrecNet.Extended kelvin_ber_prime(dynamic v, dynamic x, bool scaled = false)
        {
            // Conversion happens first, so every argument type that ereal.t accepts reaches the
            // same real-to-complex path.
            return kelvin_ber_prime(FixedPrecNet.ereal.t(v), FixedPrecNet.ereal.t(x), scaled);
        }

        /// <summary>
        /// kelvin_bei_prime degree '0' f(x) = :: dBeiкv(x) / dx for real v, x.
        /// </summary>
        static public FixedPrecNet.Extended kelvin_bei_prime(Extended v, Extended x, bool scaled = false)
        {
            // As with the other real forms, the imaginary part of the complex result is discarded.
            return eflintc.kelvin_bei_prime(FixedPrecNet.ecplx.t(v), FixedPrecNet.ecplx.t(x), scaled).real;
        }
    }
}
