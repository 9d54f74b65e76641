/*
 * Thin wrappers expose native routines for the Fresnel integrals, normal density and distribution,
 * exponential integrals and sine integral on Mpfr values. Each Mpfr overload creates a new result
 * object and passes its pointer, along with the argument pointers, to one native call. Each
 * dynamic overload first passes its arguments through t. Because the arguments stay dynamic, the
 * overload that runs is chosen at run time.
 */
#pragma warning disable IDE1006 // Benennungsstile
#pragma warning disable CS8603  // Mögliche Nullverweisrückgabe.
#pragma warning disable CS8600  // Konvertieren eines NULL-Literal- oder möglichen NULL-Werts in einen Nicht-NULL-Typ.
#pragma warning disable CS8604  // Mögliches Nullverweisargument.
#pragma warning disable CS8618  // Non-nullable variable must contain a non-null value when exiting constructor. Consider declaring it as nullable.
#pragma warning disable CS8602  // Dereferenzierung eines möglichen NULL-Verweises.
#pragma warning disable CS8625  // Cannot convert null literal to non-nullable reference type.

namespace ArbPrecNet
{
    public partial class mflint
    {
        public static Mpfr fresnel_s( dynamic x)
        { return fresnel_s( t( x)); }

        /// <summary>
        /// The new res is the destination handed first to the native call, so each call returns a
        /// distinct object and leaves x unchanged.
        /// </summary>
        public static Mpfr fresnel_c( Mpfr x)
        { Mpfr res = new Mpfr( ); Lib_Mpfr_Arb_FresnelC(res.mpPtr, x.mpPtr); return res; }

        /// <summary>
        /// Reassigning x keeps it dynamic, so the fresnel_c overload is picked at run time from the
        /// value's actual type.
        /// </summary>
        public static Mpfr fresnel_c( dynamic x)
        { x = t( x); return fresnel_c( x); }

        public static Mpfr ndens( Mpfr x)
        { Mpfr res = new Mpfr( ); Lib_Mpfr_Arb_Ndens(res.mpPtr, x.mpPtr); return res; }

        public static Mpfr ndens( dynamic x)
        { x = t( x); return ndens( x); }

        public static Mpfr ndis( Mpfr x)
        { Mpfr res = new Mpfr( ); Lib_Mpfr_Arb_Ndis(res.mpPtr, x.mpPtr); return res; }

        public static Mpfr ndis( dynamic x)
        { x = t( x); return ndis( x); }

        /** Exponential integral function defined for nonnegative integer s and real z. */
        public static Mpfr exp_integral_en( Mpfr s, Mpfr z)
        {
            // res is passed as the first pointer for the native routine to fill. s and z are only
            // read.
            Mpfr res = new Mpfr( );
            Lib_Mpfr_Arb_ExpIntegralE( res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        public static Mpfr exp_integral_en( dynamic s, dynamic z)
        {
            s = t( s);
            z = t( z);
            return exp_integral_en( s, z);
        }
        /** Exponential integral E_1(z) for z a real variable. */
        public static Mpfr exp_integral_e1( Mpfr z)
        {
            // Negative z uses the convention E_1(z) = -Ei(-z), so z = -2 returns -Ei(2). Zero and
            // positive z go to E_n with s = 1.
            if (z < 0) return -exp_integral_ei( -z);
            else       return exp_integral_en( mreal.t(1), z);
        }

        /// <summary>
        /// This overload passes z through mreal.t instead of t.
        /// </summary>
        public static Mpfr exp_integral_e1( dynamic z)
        { z = mreal.t( z); return exp_integral_e1( z); }

        /** Exponential integral Ei(z) for a real variable z. We use the convention E_1(z)=-Ei(-z) */
        public static Mpfr exp_integral_ei( Mpfr x)
        { Mpfr res = new Mpfr( ); Lib_Mpfr_Arb_ExpIntegralEi(res.mpPtr, x.mpPtr); return res; }

        public static Mpfr exp_integral_ei( dynamic x)
        { x = t( x); return exp_integral_ei( x); }

        /** Sine integral function for x a real variable. */
        public static Mpfr sin_integral( Mpfr x)
        { Mpfr res = new Mpfr( ); Lib_Mpfr_Arb_SinIntegral(res.mpPtr, x.mpPtr); return res; }
    }
}
