/*
 * Computes Jacobi elliptic functions of a complex argument x with parameter k as static helpers.
 * Each SingleC overload allocates a new SingleC, has the matching native routine write into its
 * pointer, and returns it. Each dynamic overload first converts both arguments with t and the
 * scplx type, then forwards to the function of the same name.
 */
using FixedPrecNet;

using System.Numerics;

namespace ArbPrecNet
{
  public partial class sflintc
  {
    public static SingleC jacobi_cn(dynamic x, dynamic k)
    {
      // The conversion is applied to x and k separately, so the two arguments may arrive as
      // different types.
      return sflintc.jacobi_cn((sflintc.t(typeof(scplx), x)), (sflintc.t(typeof(scplx), k)));
    }

    public static SingleC jacobi_dn(SingleC x, SingleC k)
    {
      // The result is created before the native call because the routine writes its output through
      // res.mpPtr rather than returning a value.
      SingleC res = new SingleC();

      // Arguments go as output, then x, then k, and every native call in this file uses this
      // order.
      sflintc.Lib_SCplx_Acb_JacobiDN(res.mpPtr, x.mpPtr, k.mpPtr);

      return res;
    }

    public static SingleC jacobi_dn(dynamic x, dynamic k)
    {
      return sflintc.jacobi_dn((sflintc.t(typeof(scplx), x)), (sflintc.t(typeof(scplx), k)));
    }

    public static SingleC jacobi_ns(SingleC x, SingleC k)
    {
      SingleC res = new SingleC();

      sflintc.Lib_SCplx_Acb_JacobiNS(res.mpPtr, x.mpPtr, k.mpPtr);

      return res;
    }

    public static SingleC jacobi_ns(dynamic x, dynamic k)
    {
      return sflintc.jacobi_ns((sflintc.t(typeof(scplx), x)), (sflintc.t(typeof(scplx), k)));
    }

    public static SingleC jacobi_nc(SingleC x, SingleC k)
    {
      SingleC res = new SingleC();

      sflintc.Lib_SCplx_Acb_JacobiNC(res.mpPtr, x.mpPtr, k.mpPtr);

      return res;
    }

    public static SingleC jacobi_nc(dynamic x, dynamic k)
    {
      return sflintc.jacobi_nc((sflintc.t(typeof(scplx), x)), (sflintc.t(typeof(scplx), k)));
    }

    public static SingleC jacobi_nd(SingleC x, SingleC k)
    {
      SingleC res = new SingleC();

      sflintc.Lib_SCplx_Acb_JacobiND(res.mpPtr, x.mpPtr, k.mpPtr);

      return res;
    }

    public static SingleC jacobi_nd(dynamic x, dynamic k)
    {
      return sflintc.jacobi_nd((sflintc.t(typeof(scplx), x)), (sflintc.t(typeof(scplx), k)));
    }

    /// <summary>
    /// Unlike the other functions here, jacobi_sc has no dynamic overload, so loosely typed
    /// arguments must be converted by the caller.
    /// </summary>
    public static SingleC jacobi_sc(SingleC x, SingleC k)
    {
      SingleC res = new SingleC();

      // A new result is allocated on each call, so repeated calls never share output storage.
      sflintc.Lib_SCplx_Acb_JacobiSC(res.mpPtr, x.mpPtr, k.mpPtr);

      return res;
    }
  }
}
