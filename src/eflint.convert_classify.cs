/*
 * Supplies the eflint context's static conversions, formatting, constants, fused multiply-add,
 * min/max, sign and classification checks, all producing or testing Extended values. Most members
 * forward to the same-named ereal member, so eflint and ereal give identical results for them. The
 * dynamic overloads let callers pass other numeric types and leave conversion to ereal. Only the
 * Arb and Mpfr conversions do their own work, filling a new Extended through native setters.
 */
#nullable disable

using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class eflint
    {
        // t() converts the input to this context
        // any other number, as the dynamic overloads call t(x)
        public static Extended t(object x) => ereal.t(x);

        /// <summary>
        /// Each call allocates a fresh Extended, then the library setter writes the Arb's value
        /// into that object's native storage.
        /// </summary>
        public static Extended t(Arb x)
        {
            Extended r = new Extended();
            Lib_XReal_Set_Arb(r.mpPtr, x.mpPtr);
            return r;
        }
        /// <summary>
        /// The setter writes into r.mpPtr, so r must be constructed before the call; a new Extended
        /// is returned each time.
        /// </summary>
        public static Extended t(Mpfr x)
        {
            Extended r = new Extended();
            Lib_XReal_Set_Mpfr(r.mpPtr, x.mpPtr);
            return r;
        }

        public static string name => "eflint";
        public static string fmtname => " eflint";

        public static string fmt(Extended x) => ereal.fmt(x);
        /// <summary>
        /// Converting through ereal.t first hands the Extended overload a concrete type, so this
        /// dynamic overload does not call itself again.
        /// </summary>
        public static string fmt(dynamic x) => fmt(ereal.t(x)); // converter to temporary context


        /// <summary>
        /// Each access creates a new context object; none is cached.
        /// </summary>
        public static eflint realctx => new eflint();
        public static eflintc cplxctx => new eflintc();

        public static Extended fma(Extended x, Extended y, Extended z)
            => ereal.fma(x, y, z);
        public static Extended fma(dynamic x, dynamic y, dynamic z)
            => ereal.fma(x, y, z);


        public static Extended fmax(Extended x, Extended y)
            => ereal.fmax(x, y);
        public static Extended fmax(dynamic x, dynamic y)
            => ereal.fmax(x, y);


        public static Extended fmin(Extended x, Extended y)
            => ereal.fmin(x, y);
        public static Extended fmin(dynamic x, dynamic y)
            => ereal.fmin(x, y);

        /// <summary>
        /// These constants are read from ereal on every access.
        /// </summary>
        public static Extended zero => ereal.zero;
        public static Extended negzero => ereal.negzero;
        public static Extended one => ereal.one;
        public static Extended inf => ereal.inf;
        public static Extended neginf => ereal.neginf;
        public static Extended nan => ereal.nan;


        public static int signbit(Extended x)
            => ereal.signbit(x);
        public static int signbit(dynamic x)
            => ereal.signbit(x);


        // Classification functions
        public static bool isfinite(Extended x)
            => ereal.isfinite(x);
        /// <summary>
        /// The argument goes to ereal unconverted, so ereal's overloads handle non-Extended inputs.
        /// </summary>
        public static bool isfinite(dynamic x)
            => ereal.isfinite(x);


        public static bool isinf(Extended x)
            => ereal.isinf(x);
        public static bool isinf(dynamic x)
            => ereal.isinf(x);


        public static bool isposinf(Extended x)
            => ereal.isposinf(x);
        public static bool isposinf(dynamic x)
            => ereal.isposinf(x);


        public static bool isneginf(Extended x)
            => ereal.isneginf(x);
        public static bool isneginf(dynamic x)
            => ereal.isneginf(x);


        public static bool isnan(Extended x)
            => ereal.isnan(x);
        public static bool isnan(dynamic x)
            => ereal.isnan(x);


        public static bool iszero(Extended x)
            => ereal.iszero(x);
        public static bool iszero(dynamic x)
            => ereal.iszero(x);


        public static bool isone(Extended x)
            => ereal.isone(x);
        public static bool isone(dynamic x)
            => ereal.isone(x);


        /// <summary>
        /// Accepts only Extended, so other inputs need t(x) first.
        /// </summary>
        public static bool isinteger(Extended x)
            => ereal.isinteger(x);
    }

}
