/*
 * Wraps the arbitrary-precision complex gamma-family functions of aflintc so that they take and
 * return QuadrupleC values. Each QuadrupleC overload passes the matching aflintc function as a
 * delegate to QCplxViaArbCS1 for one argument or QCplxViaArbCS2 for two. Each dynamic overload
 * first converts its arguments with qcplx.t and then calls the QuadrupleC overload of the same
 * name.
 */
using System.Numerics;
using FixedPrecNet;
using static ArbPrecNet.aflintc;

namespace ArbPrecNet
{
 public partial class qflintc
  {
    public static QuadrupleC beta(dynamic x, dynamic y)
    {
      // Because x and y are dynamic, this call is bound at run time, so the overload chosen
      // depends on the run-time type that qcplx.t returns.
      return qflintc.beta(qcplx.t(x), qcplx.t(y));
    }

    public static QuadrupleC gamma1pm1(QuadrupleC x)
    {
      return QCplxViaArbCS1(new cb1SArbC1S(aflintc.gamma1pm1), x);
    }

    public static QuadrupleC gamma1pm1(dynamic x)
    {
      return qflintc.gamma1pm1(qcplx.t(x));
    }

    public static QuadrupleC factorial(QuadrupleC x)
    {
      return QCplxViaArbCS1(new cb1SArbC1S(aflintc.factorial), x);
    }

    public static QuadrupleC factorial(dynamic x)
    {
      return qflintc.factorial(qcplx.t(x));
    }

    public static QuadrupleC doublefactorial(QuadrupleC x)
    {
      return QCplxViaArbCS1(new cb1SArbC1S(aflintc.doublefactorial), x);
    }

    public static QuadrupleC doublefactorial(dynamic x)
    {
      return qflintc.doublefactorial(qcplx.t(x));
    }

    public static QuadrupleC falling_factorial(QuadrupleC a, QuadrupleC n)
    {
      return QCplxViaArbCS2(new cb1SArbC2S(aflintc.falling_factorial), a, n);
    }

    public static QuadrupleC falling_factorial(dynamic a, dynamic n)
    {
      return qflintc.falling_factorial(qcplx.t(a), qcplx.t(n));
    }

    public static QuadrupleC gamma_ratio(QuadrupleC a, QuadrupleC b)
    {
      return QCplxViaArbCS2(new cb1SArbC2S(aflintc.gamma_ratio), a, b);
    }

    public static QuadrupleC gamma_ratio(dynamic a, dynamic b)
    {
      return qflintc.gamma_ratio(qcplx.t(a), qcplx.t(b));
    }

    public static QuadrupleC gamma_delta_ratio(QuadrupleC a, QuadrupleC delta)
    {
      // delta goes in as the second argument, in the same position as b in gamma_ratio.
      return QCplxViaArbCS2(new cb1SArbC2S(aflintc.gamma_delta_ratio), a, delta);
    }
  }
}
