/*
 * Offers lommel_s1 and lommel_s2 on ExtendedC values; the object overloads convert each argument
 * with ecplx.t and forward to the typed overload.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
  public partial class eflintc
  {
    public static ExtendedC lommel_s1(object mu, object nu, object x)
    {
      // The dynamic casts choose each ecplx.t overload by the argument's runtime type.
      return eflintc.lommel_s1(ecplx.t((dynamic)mu), ecplx.t((dynamic)nu), ecplx.t((dynamic)x));
    }

    public static ExtendedC lommel_s2(ExtendedC mu, ExtendedC nu, ExtendedC x)
    {
      // Passes aflintc.lommel_s2 as a three-argument delegate to ECplxViaArbCS3 along with the
      // arguments.
      return aflintc.ECplxViaArbCS3(new cb1SArbC3S(aflintc.lommel_s2), mu, nu, x);
    }

    public static ExtendedC lommel_s2(object mu, object nu, object x)
    {
      return eflintc.lommel_s2(ecplx.t((dynamic)mu), ecplx.t((dynamic)nu), ecplx.t((dynamic)x));
    }

  }

}
