/*
 * Each float overload calls ArbPrec.Init, then passes its arguments by reference to a matching
 * Lib_SReal_Arb_ routine, which writes the result into a local that starts at zero. Each object
 * overload converts its arguments with sreal.t and forwards them.
 */
using FixedPrecNet;
namespace ArbPrecNet
{
public partial class sflint
{

    /// <summary>
    /// Spherical harmonic of degree n and order m
    /// (see https://en.wikipedia.org/wiki/Spherical_harmonics)
    /// </summary>
    public static SingleC spherical_y(object n, object m, object theta, object phi)
      => spherical_y(sreal.t((dynamic)n), sreal.t((dynamic)m), sreal.t((dynamic)theta), sreal.t((dynamic)phi));
    /// <summary>
    /// Init runs on every call, before the library routine.
    /// </summary>
    public static float beta_lower(float a, float b, float x) {
        ArbPrec.Init();
        float res = 0.0F;
        Lib_SReal_Arb_BetaLower(ref res, ref a, ref b, ref x);
        return res;
    }
    /// <summary>
    /// With dynamic, the sreal.t overload is picked at run time from each argument's type, so an
    /// unsupported type fails at run time rather than compile time.
    /// </summary>
    public static float beta_lower(object a, object b, object x)
    {
      return beta_lower(sreal.t((dynamic)a), sreal.t((dynamic)b), sreal.t((dynamic)x));
    }
    public static float ibeta(float a, float b, float x) {
        ArbPrec.Init();
        float res = 0.0F;
        Lib_SReal_Arb_Ibeta(ref res, ref a, ref b, ref x);
        return res;
    }
    public static float ibeta(object a, object b, object x)
    {
      return ibeta(sreal.t((dynamic)a), sreal.t((dynamic)b), sreal.t((dynamic)x));
    }
    public static float ibetac(float a, float b, float x) {
        ArbPrec.Init();
        float res = 0.0F;
        Lib_SReal_Arb_Ibetac(ref res, ref a, ref b, ref x);
        return res;
    }
    public static float ibetac(object a, object b, object x)
    {
      return ibetac(sreal.t((dynamic)a), sreal.t((dynamic)b), sreal.t((dynamic)x));
    }
	/// <summary>
	/// Same pattern as ibeta, using Lib_SReal_Arb_IbetaPrime.
	/// </summary>
	public static float ibeta_prime(float a, float b, float x) {
        ArbPrec.Init();
        float res = 0.0F;
        Lib_SReal_Arb_IbetaPrime(ref res, ref a, ref b, ref x);
        return res;
    }
}
}
