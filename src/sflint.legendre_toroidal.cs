/*
 * Exposes single-precision associated Legendre, toroidal and spherical-harmonic functions as
 * static methods. Each float overload passes its three arguments to SRealViaArbS3 along with the
 * matching aflint routine. Each dynamic overload first converts its arguments with sreal.t, so the
 * call resolves to the float version.
 */
using System.Numerics;
using FixedPrecNet;

using static ArbPrecNet.aflint;

namespace ArbPrecNet
{
public partial class sflint
{
    //------------------------------------------------------------------
    //
    // associated legendre functions of the 1st kind
    //
    //------------------------------------------------------------------

    static public float legendre_plm(dynamic n, dynamic m, dynamic x)
    {
        // Converting all three arguments first makes the call bind to the float overload instead
        // of recursing into this dynamic one.
        return sflint.legendre_plm(sreal.t(n), sreal.t(m), sreal.t(x));
    }


    //------------------------------------------------------------------

    static public float legendre_qlm(float n, float m, float x)
    {
        // The aflint routine is wrapped in a cb1SArb3S delegate so SRealViaArbS3 can apply it to
        // n, m and x.
        return aflint.SRealViaArbS3(new cb1SArb3S(aflint.legendre_qlm), n, m, x);
    }

    static public float legendre_qlm(dynamic n, dynamic m, dynamic x)
    {
        return sflint.legendre_qlm(sreal.t(n), sreal.t(m), sreal.t(x));
    }

    //------------------------------------------------------------------

    static public float toroidal_plm(float l, float m, float x)
    {
        return aflint.SRealViaArbS3(new cb1SArb3S(aflint.toroidal_plm), l, m, x);
    }

    static public float toroidal_plm(dynamic l, dynamic m, dynamic x)
    {
        return sflint.toroidal_plm(sreal.t(l), sreal.t(m), sreal.t(x));
    }

    //------------------------------------------------------------------

    static public float toroidal_qlm(float l, float m, float x)
    {
        return aflint.SRealViaArbS3(new cb1SArb3S(aflint.toroidal_qlm), l, m, x);
    }

    static public float toroidal_qlm(dynamic l, dynamic m, dynamic x)
    {
        return sflint.toroidal_qlm(sreal.t(l), sreal.t(m), sreal.t(x));
    }

    //------------------------------------------------------------------
    // spherical harmonics

    static public SingleC spherical_y(float n, float m, float theta, float phi)
    {
        // Real inputs are lifted to complex with scplx.t and handed to sflintc, so the result is
        // complex even for real angles.
        return sflintc.spherical_y(scplx.t(n), scplx.t(m), scplx.t(theta), scplx.t(phi));
    }

} // class sflint

}
