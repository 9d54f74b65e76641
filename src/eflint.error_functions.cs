/*
 * Computes error-function-family values (erf, erfc, their inverses, erfi, Dawson, Fresnel S and a
 * gamma-related derivative) as Extended numbers. Most Extended overloads allocate an empty result,
 * pass its native pointer along with the argument pointers to a native routine that fills it, and
 * return it. Dawson instead goes through aflint.ERealViaArbS1. Each dynamic overload converts its
 * arguments with ereal.t and then calls the Extended overload.
 */
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet;


public partial class eflint
{
    /// <summary>
    /// The native routine takes the output pointer first, then s, then z, and writes into res.
    /// </summary>
    public static Extended gamma_p_prime(Extended s, Extended z) { Extended res = new Extended(); Lib_XReal_Arb_GammaPPrime(res.mpPtr, s.mpPtr, z.mpPtr); return res; }
    /// <summary>
    /// Both arguments are converted separately, so s and z may be of different source types.
    /// </summary>
    public static Extended gamma_p_prime(dynamic s, dynamic z)
        => gamma_p_prime(ereal.t(s), ereal.t(z));

    /// <summary>
    /// <see cref="https://arblib.org/arb.html#c.arb_hypgeom_erf"/>
    /// </summary>
    public static Extended erf(Extended x)
    {
        // A fresh result object gives the native call a separate target to write into.
        Extended retval = new();
        Lib_XReal_Arb_Erf(retval.mpPtr, x.mpPtr);
        return retval;
    }

    public static Extended erf(dynamic x)
        => erf(ereal.t(x)); 

    /// <summary>
    /// <see cref="https://arblib.org/arb.html#c.arb_hypgeom_erfc"/>
    /// </summary>
    public static Extended erfc(Extended x)
    {
        Extended retval = new();
        Lib_XReal_Arb_Erfc(retval.mpPtr, x.mpPtr);
        return retval;
    }

    public static Extended erfc(dynamic x)
        => erfc(ereal.t(x));

    /// <summary>
    /// <see cref="https://arblib.org/arb.html#c.arb_hypgeom_erfinv"/>
    /// </summary>
    public static Extended erf_inv(Extended x)
    {
        Extended retval = new();
        Lib_XReal_Arb_Erfinv(retval.mpPtr, x.mpPtr);
        return retval;
    }

    public static Extended erf_inv(dynamic x)
        => erf_inv(ereal.t(x));


    /// <summary>
    /// <see cref="https://arblib.org/arb.html#c.arb_hypgeom_erfcinv"/>
    /// </summary>
    public static Extended erfc_inv(Extended x)
    {
        Extended retval = new();
        Lib_XReal_Arb_Erfcinv(retval.mpPtr, x.mpPtr);
        return retval;
    }

    public static Extended erfc_inv(dynamic x)
        => erfc_inv(ereal.t(x));

    /// <summary>
    /// <see cref="https://arblib.org/arb.html#c.arb_hypgeom_erfi"/>
    /// </summary>
    public static Extended erfi(Extended x)
    {
        Extended retval = new();
        Lib_XReal_Arb_Erfi(retval.mpPtr, x.mpPtr);
        return retval;
    }

    public static Extended erfi(dynamic x)
        => erfi(ereal.t(x));

    /// <summary>
    /// <see cref="https://arblib.org/arb.html#c.arb_hypgeom_dawson"/>
    /// </summary>
    public static Extended dawson(Extended x)
        => aflint.ERealViaArbS1(aflint.dawson, x);

    /// <summary>
    /// Conversion happens before delegation, so aflint.dawson always receives an Extended.
    /// </summary>
    public static Extended dawson(dynamic x)
        => dawson(ereal.t(x));

    /// <summary>
    /// <see cref="https://arblib.org/arb.html#c.arb_hypgeom_fresnel"/>
    /// </summary>
    public static Extended fresnel_s(Extended x)
    {
        // Only the S integral is produced here.
        Extended retval = new();
        Lib_XReal_Arb_FresnelS(retval.mpPtr, x.mpPtr);
        return retval;
    }
}
