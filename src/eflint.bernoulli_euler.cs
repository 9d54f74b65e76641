using System.Runtime.InteropServices;

using FixedPrecNet;

namespace ArbPrecNet
{
  /// <summary> eflint funnctions for Extended </summary>
  public partial class eflint
  {
    #region --[Functions: eflint (Extended)]--

    public static Extended inverse_tan_integral(Extended s, Extended z) => eflintc.inverse_tan_integral(ecplx.t(s), ecplx.t(z)).real;
    /// <summary>
    /// Both arguments are converted with ereal.t before the typed overload is called, so any type
    /// ereal.t accepts can be passed.
    /// </summary>
    public static Extended inverse_tan_integral(dynamic s, dynamic z) => inverse_tan_integral(ereal.t(s), ereal.t(z));

    /// <summary> Compute the real Hurwitz zeta function </summary>
    public static Extended hurwitz_zeta(Extended s, Extended a)
    {
      var res = new Extended();
      // The native call writes into the memory behind res.mpPtr; res must be allocated before the
      // call. The returned int status is not checked.
      Lib_XReal_Arb_HurwitzZeta(res.mpPtr, s.mpPtr, a.mpPtr);
      return res;
    }
    /// <summary> Compute the real Hurwitz zeta function </summary>
    public static Extended hurwitz_zeta(dynamic s, dynamic a) => hurwitz_zeta(ereal.t(s), ereal.t(a));

    /// <summary> Compute the generalized harmonic number for z and r </summary>
    public static Extended harmonic2(Extended z, Extended r)
    {
      // The value goes through the complex overload and only its real part is returned; any
      // imaginary part of the result is dropped.
      return eflintc.harmonic2((object)z, (object)r).real;
    }

    /// <summary> Compute the generalized harmonic number for z and r </summary>
    public static Extended harmonic2(dynamic z, dynamic r) => harmonic2(ereal.t(z), ereal.t(r));

    /// <summary> Compute the Bernoulli numbers </summary>
    public static Extended bernoulli(int n)
    {
      var res = new Extended();
      // n is passed as a signed int to an entry point named _ui, so a negative n reaches native
      // code unchanged.
      Lib_XReal_Arb_Bernoulli_ui(res.mpPtr, n);
      return res;
    }

    /// <summary> Compute the Bernoulli polynomial.</summary>
    /// <param name="x">The argument to compute at.</param>
    /// <param name="n">The integer parameter.</param>
    public static Extended bernpoly(Extended x, int n)
    {
      var res = new Extended();
      // The result is written into a freshly allocated Extended, so x is only read and never
      // aliased with the output.
      Lib_XReal_Arb_BernoulliPoly_ui(res.mpPtr, x.mpPtr, n);
      return res;
    }
    /// <summary> Compute the Bernoulli polynomial.</summary>
    /// <param name="x">The argument to compute at.</param>
    /// <param name="n">The integer parameter.</param>
    public static Extended bernpoly(dynamic x, int n) => bernpoly(ereal.t(x), n);

    /// <summary> Compute the Euler number(!!) </summary>
    public static Extended eulernum(int n)
    {
      var res = new Extended();
      // Like the Bernoulli call, n crosses as a signed int, and the native status code is
      // discarded.
      Lib_XReal_Arb_Euler_ui(res.mpPtr, n);
      return res;
    }

    /// <summary> Compute an Euler polynomial </summary>
    public static Extended eulerpoly(Extended x, int n)
    {
      // Same route as harmonic2: evaluated through the complex overload, and only the real part is
      // kept.
      return eflintc.eulerpoly((object)x, n).real;
    }
    /// <summary> Compute an Euler polynomial </summary>
    public static Extended eulerpoly(dynamic x, int n) => eulerpoly(ereal.t(x), n);

    /// <summary> Compute the Barnes G function </summary>
    /// <see href="https://en.wikipedia.org/wiki/Barnes_G-function"/>
    public static Extended barnes_g(Extended x)
    {
      var res = new Extended();
      Lib_XReal_Arb_BarnesG(res.mpPtr, x.mpPtr);
      return res;
    }
    /// <summary> Compute the Barnes G function </summary>
    /// <see href="https://en.wikipedia.org/wiki/Barnes_G-function"/>
    public static Extended barnes_g(dynamic x) => barnes_g(ereal.t(x));

    /// <summary>
    /// Calls a separate native entry point for the logarithm of Barnes G rather than taking the log
    /// of barnes_g.
    /// </summary>
    public static Extended logbarnes_g(Extended x)
    {
      var res = new Extended();
      Lib_XReal_Arb_LogBarnesG(res.mpPtr, x.mpPtr);
      return res;
    }

    #region -----[Native methods: mathematics]-----

    /// <summary>
    /// All natives use Cdecl and take raw pointers from mpPtr; the managed objects must stay alive
    /// until each call returns.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_HurwitzZeta", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_HurwitzZeta(nint res, nint s, nint a);

    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_Bernoulli_ui", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_Bernoulli_ui(nint res, int n);

    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_BernoulliPoly_ui", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_BernoulliPoly_ui(nint res, nint x, int n);

    /// <summary> Sets res to the Euler number En. </summary>
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_Euler_ui", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_Euler_ui(nint res, int n);

    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_BarnesG", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_BarnesG(nint res, nint x);

    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_XReal_Arb_LogBarnesG", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_LogBarnesG(nint res, nint x);

    #endregion
    #endregion
  }
}
