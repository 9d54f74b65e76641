/*
 * Wraps native elliptic-integral routines for Mpfr values. Each typed method allocates a new Mpfr
 * result and passes its pointer, followed by the argument pointers, to one native call that fills
 * it, then returns it. Each dynamic overload passes every argument through t and forwards to the
 * overload of the same name.
 */
namespace ArbPrecNet
{
  public partial class mflint
  {
    #region Elliptic Functions

    public static Mpfr m_elliptic_e_inc(Mpfr phi, Mpfr m)
    {
      Mpfr res = new Mpfr();
      // The result object must exist before this call, because the native routine writes into it
      // through res.mpPtr rather than returning a value.
      Lib_Mpfr_Arb_MEllipticEInc(res.mpPtr, phi.mpPtr, m.mpPtr);
      return res;
    }

    public static Mpfr m_elliptic_e_inc(dynamic phi, dynamic m)
    {
      return m_elliptic_e_inc(t(phi), t(m));
    }

    public static Mpfr m_elliptic_pi_inc(Mpfr n, Mpfr phi, Mpfr m)
    {
      Mpfr res = new Mpfr();
      // Pointers follow the native argument order: result first, then n, phi and m.
      Lib_Mpfr_Arb_MEllipticPiInc(res.mpPtr, n.mpPtr, phi.mpPtr, m.mpPtr);
      return res;
    }

    public static Mpfr m_elliptic_pi_inc(dynamic n, dynamic phi, dynamic m)
    {
      return m_elliptic_pi_inc(t(n), t(phi), t(m));
    }

    public static Mpfr elliptic_k(Mpfr k)
    {
      Mpfr res = new Mpfr();
      Lib_Mpfr_Arb_EllipticK(res.mpPtr, k.mpPtr);
      return res;
    }

    public static Mpfr elliptic_k(dynamic k)
    {
      return elliptic_k(t(k));
    }

    public static Mpfr elliptic_e(Mpfr k)
    {
      Mpfr res = new Mpfr();
      Lib_Mpfr_Arb_EllipticE(res.mpPtr, k.mpPtr);
      return res;
    }

    public static Mpfr elliptic_e(dynamic k)
    {
      return elliptic_e(t(k));
    }

    public static Mpfr elliptic_pi(Mpfr n, Mpfr k)
    {
      Mpfr res = new Mpfr();
      Lib_Mpfr_Arb_EllipticPi(res.mpPtr, n.mpPtr, k.mpPtr);
      return res;
    }

    public static Mpfr elliptic_pi(dynamic n, dynamic k)
    {
      return elliptic_pi(t(n), t(k));
    }

    public static Mpfr elliptic_f(Mpfr phi, Mpfr k)
    {
      Mpfr res = new Mpfr();
      Lib_Mpfr_Arb_EllipticF(res.mpPtr, phi.mpPtr, k.mpPtr);
      return res;
    }

    public static Mpfr m_elliptic_f(dynamic phi, dynamic m)
    {
      // The converted values pick the overload of this name that takes two Mpfr arguments.
      return m_elliptic_f(t(phi), t(m));
    }
    #endregion
  }
}
