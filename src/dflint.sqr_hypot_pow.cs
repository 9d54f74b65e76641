/*
 * Computes arithmetic and logarithmic functions of doubles. Each double overload calls
 * ArbPrec.Init() first, then passes a result slot set to 0.0 and its inputs by reference to a
 * Lib_FReal_Arb_* routine, and returns the value the routine writes into that slot. The object
 * overloads pass each argument through dreal.t under dynamic binding, so the overload they reach
 * is chosen at run time.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
  /// <summary>
  /// The arbitrary precision functions of the decimal floating points
  /// </summary>

  public partial class dflint
  {
    /// <summary>
    /// log2p1(x)
    /// </summary>

    public static double log2p1(object x)
    {
      // Because the argument is cast to dynamic, the log2p1 overload called here is resolved at
      // run time from the type of the value dreal.t returns.
      return log2p1(dreal.t((dynamic)x));
    }

    /// <summary>
    /// log1mexp(x)
    /// </summary>

    public static double log1mexp(double x)
    {
      ArbPrec.Init();
      double res = 0.0;
      // x is a parameter, so passing it by ref hands the routine this method's copy, not the
      // caller's variable.
      Lib_FReal_Arb_Log1mexp(ref res, ref x);
      return res;
    }

    public static double log1mexp(object x)
    {
      return log1mexp(dreal.t((dynamic)x));
    }

    /// <summary>
    /// sqr(x)
    /// </summary>
    public static double sqr(double x)
    {
      ArbPrec.Init();
      double res = 0.0;
      Lib_FReal_Arb_Square(ref res, ref x);
      return res;
    }

    public static double sqr(object x)
    {
      return sqr(dreal.t((dynamic)x));
    }

    /// <summary>
    /// cube(x)
    /// </summary>

    public static double cube(double x)
    {
      ArbPrec.Init();
      double res = 0.0;
      Lib_FReal_Arb_Cube(ref res, ref x);
      return res;
    }

    public static double cube(object x)
    {
      return cube(dreal.t((dynamic)x));
    }

    /// <summary>
    /// hypot(x, y)
    /// </summary>

    public static double hypot(double x, double y)
    {
      ArbPrec.Init();
      double res = 0.0;
      Lib_FReal_Arb_Hypot(ref res, ref x, ref y);
      return res;
    }

    public static double hypot(object x, object y)
    {
      // The two-double hypot is reached only after both arguments have gone through dreal.t.
      return hypot(dreal.t((dynamic)x), dreal.t((dynamic)y));
    }

    /// <summary>
    /// pow_si(x, int n)
    /// </summary>

    public static double pow_si(double x, int n)
    {
      ArbPrec.Init();
      double res = 0.0;
      // Here n is passed by value, unlike res and x.
      Lib_FReal_Arb_Pow_si(ref res, ref x, n);
      return res;
    }

    public static double pow_si(object x, int n)
    {
      return pow_si(dreal.t((dynamic)x), n);
    }

    /// <summary>
    /// compound_si(x, int n)
    /// </summary>
    public static double compound_si(double x, int n)
    {
      ArbPrec.Init();
      double res = 0.0;
      Lib_FReal_Arb_Compound_si(ref res, ref x, n);
      return res;
    }

    public static double compound_si(object x, int n)
    {
      return compound_si(dreal.t((dynamic)x), n);
    }

    /// <summary>
    /// pow(x, y)
    /// </summary>
    public static double pow(double x, double y)
    {
      // As in the other double overloads, Init is called before the routine is used.
      ArbPrec.Init();
      double res = 0.0;
      Lib_FReal_Arb_Pow(ref res, ref x, ref y);
      return res;
    }
  }
}
