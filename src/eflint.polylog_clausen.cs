using System.Runtime.CompilerServices;
using System.Security; 

using FixedPrecNet;

namespace ArbPrecNet
{
public partial class eflint
{
    public static Extended digamma(Extended x) { Extended res = new Extended(); Lib_XReal_Arb_Digamma(res.mpPtr, x.mpPtr); return res; }
    /// <summary>
    /// Returns the digamma function $\psi(x)$.
    /// </summary>
    public static Extended digamma(dynamic x) => digamma(ereal.t(x));

    /// <summary>
    /// Returns the harmonic numbers $H_x$. Just as there is an
    /// analytic continuation of the factorial function to the
    /// gamma function, there is an analytic continuation of finite
    /// harmonic number-like sums to the polygamma functions.
    /// </summary>
    public static Extended harmonic(Extended x) => eflintc.harmonic(x).real;

    /// <summary>
    /// Returns the harmonic numbers.
    /// </summary>
    public static Extended harmonic(dynamic x) => harmonic(ereal.t(x));

    /// <summary>
    /// Returns the polylogarithm function reg.  This function
    /// is defined by the following iterated integral:
    /// 	\reg{s, z} = Integrate(/z..0) \reg{s-1, x}/x 
    /// </summary>
    public static Extended polylog(Extended s, Extended z)
    {
        Extended res = new Extended();
        // The native call writes the result into res through its pointer, so res must be a fresh
        // Extended created before the call; s and z are only read.
        Lib_XReal_Arb_Polylog(res.mpPtr, s.mpPtr, z.mpPtr);
        return res;
    }
    
    /// <summary>
    /// With dynamic arguments the overload is chosen at run time, so each input is first converted
    /// by ereal.t, which makes the call bind to the Extended overload instead of recursing into
    /// this one.
    /// </summary>
    public static Extended polylog(dynamic s, dynamic z) => polylog(ereal.t(s), ereal.t(z));

    /// <summary>
    /// Returns the trilogarithm function trilog.  This function is equivalent
    /// to reg{3, z}.
    /// </summary>
    public static Extended trilog(Extended x) => eflintc.trilog(x).real;

    /// <summary>
    /// Returns the trilogarithm function.
    /// </summary>
    public static Extended trilog(dynamic x) => trilog(ereal.t(x));

    /// <summary>
    /// Returns the dilogarithm function dilog.  This function is equivalent
    /// to reg{2, z}
    /// </summary>
    public static Extended dilog(Extended x)
    {
        // The result is allocated here because the native routine fills an existing value rather
        // than returning one; unlike trilog, dilog takes this native path instead of the complex
        // version.
        Extended res = new Extended();
        Lib_XReal_Arb_Dilog(res.mpPtr, x.mpPtr);
        return res;
    }

    /// <summary>
    /// Returns the dilogarithm function.
    /// </summary>
    public static Extended dilog(dynamic x) => dilog(ereal.t(x));

    /// <summary>
    /// Returns the Clausen sine function.
    /// </summary>
    public static Extended clausen_sin(Extended s, Extended z) => eflintc.clausen_sin(s,z).real;

    /// <summary>
    /// Returns the Clausen sine function.
    /// </summary>
    public static Extended clausen_sin(dynamic s, dynamic z) => clausen_sin(ereal.t(s), ereal.t(z));

    /// <summary>
    /// Returns clausen_cos.
    /// </summary>
    public static Extended clausen_cos(Extended s, Extended z) => eflintc.clausen_cos(s,z).real;
}
}
