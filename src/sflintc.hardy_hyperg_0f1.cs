/*
 * Wraps native routines for Hardy Z and theta, zeta zeros, 0F1 hypergeometric and Bessel J and Y
 * as static methods returning SingleC. Most typed overloads allocate an empty SingleC for a native
 * call to fill through its mpPtr. Each dynamic overload converts its arguments with scplx.t,
 * forwards them and casts the result to SingleC. The Bessel methods instead pass an aflintc
 * delegate to SCplxViaArbCS2Bool1.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;//StringBuilder()..
using FixedPrecNet;

namespace ArbPrecNet
{
  public partial class sflintc
  {
    public static SingleC dirichlet_lambda(dynamic k)
    {
      return (SingleC)dirichlet_lambda(scplx.t(k));
    }
    public static SingleC hardy_z(SingleC tau)
    {
      SingleC c = new SingleC();
      // The native routine writes its result through c.mpPtr, so c must exist before the call and
      // is returned only afterwards.
      Lib_SCplx_Acb_HardyZ(c.mpPtr, tau.mpPtr);
      return c;
    }
    public static SingleC hardy_z(dynamic k)
    {
      return (SingleC)hardy_z(scplx.t(k));
    }

    public static SingleC hardy_theta(SingleC tau)
    {
      SingleC c = new SingleC();
      Lib_SCplx_Acb_HardyTheta(c.mpPtr, tau.mpPtr);
      return c;
    }
    public static SingleC hardy_theta(dynamic k)
    {
      return (SingleC)hardy_theta(scplx.t(k));
    }
    public static SingleC zeta_zero(int n)
    {
      SingleC c = new SingleC();
      Lib_SCplx_Acb_ZetaZero_ui(c.mpPtr, n);
      return c;
    }
    public static SingleC hyperg_0f1(SingleC a, SingleC x)
    {
      SingleC c = new SingleC();
      Lib_SCplx_Acb_Hypgeom0F1(c.mpPtr, a.mpPtr, x.mpPtr);
      return c;
    }
    public static SingleC hyperg_0f1(dynamic a, dynamic x)
    {
      return (SingleC)hyperg_0f1(scplx.t(a), scplx.t(x));
    }
    public static SingleC hyperg_0f1r(SingleC a, SingleC x)
    {
      SingleC c = new SingleC();
      Lib_SCplx_Acb_Hypgeom0F1r(c.mpPtr, a.mpPtr, x.mpPtr);
      return c;
    }
    public static SingleC hyperg_0f1r(dynamic a, dynamic x)
    {
      return (SingleC)hyperg_0f1r(scplx.t(a), scplx.t(x));
    }
    public static SingleC bessel_jv(SingleC nu, SingleC x, Boolean scaled = false)
    {
      // Binding aflintc.bessel_jv to a cb1SArbC2SBool delegate lets SCplxViaArbCS2Bool1 run it on
      // nu and x, with scaled passed through unchanged.
      cb1SArbC2SBool besselJv = aflintc.bessel_jv;
      return aflintc.SCplxViaArbCS2Bool1(besselJv, nu, x, scaled);
    }
    public static SingleC bessel_jv(dynamic nu, dynamic x, Boolean scaled = false)
    {
      return (SingleC)bessel_jv(scplx.t(nu), scplx.t(x), scaled);
    }
    public static SingleC bessel_yv(SingleC nu, SingleC x, Boolean scaled = false)
    {
      cb1SArbC2SBool besselYv = aflintc.bessel_yv;
      return aflintc.SCplxViaArbCS2Bool1(besselYv, nu, x, scaled);
    }
  }
}
