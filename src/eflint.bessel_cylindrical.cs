/*
 * Wraps the aflint routines bessel_yv, bessel_iv, bessel_kv, bessel_jv_prime and bessel_yv_prime
 * as static methods on FixedPrecNet.Extended values. Each typed overload passes the matching
 * aflint routine, with nu, x and scaled, to aflint.ERealViaArbS2Bool1 and returns that result
 * unchanged. Each dynamic overload first passes nu and x through FixedPrecNet.ereal.t and then
 * calls the eflint method of the same name.
 */
namespace ArbPrecNet {
  public partial class eflint {
    // These are converted from interval bessel to floating-point bessel
    //     but types updated by hand
    public static FixedPrecNet.Extended
      bessel_jv(dynamic nu, dynamic x, bool scaled=false) {
            // The dynamic overloads convert both arguments to Extended first, so overload
            // resolution then selects the typed overload.
            return eflint.bessel_jv(FixedPrecNet.ereal.t(nu), FixedPrecNet.ereal.t(x), scaled);
        }
    public static FixedPrecNet.Extended 
           bessel_yv(FixedPrecNet.Extended nu, FixedPrecNet.Extended x, bool scaled = false) {
            // The aflint routine goes in as a method group, so ERealViaArbS2Bool1 holds the work
            // that every typed wrapper shares. The scaled flag defaults to false when a caller
            // omits it.
            return aflint.ERealViaArbS2Bool1(aflint.bessel_yv, nu, x, scaled);
        }
    public static FixedPrecNet.Extended 
           bessel_yv(dynamic nu, dynamic x, bool scaled=false) {
            // Both nu and x go through ereal.t before this call, and the scaled flag is forwarded
            // as given.
            return eflint.bessel_yv(FixedPrecNet.ereal.t(nu), FixedPrecNet.ereal.t(x), scaled);
        }
    public static FixedPrecNet.Extended 
           bessel_iv(FixedPrecNet.Extended nu, FixedPrecNet.Extended x, bool scaled=false) {
            return aflint.ERealViaArbS2Bool1(aflint.bessel_iv, nu, x, scaled);
        }
    public static FixedPrecNet.Extended 
           bessel_iv(dynamic nu, dynamic x, bool scaled=false) {
            return eflint.bessel_iv(FixedPrecNet.ereal.t(nu), FixedPrecNet.ereal.t(x), scaled);
        }
    public static FixedPrecNet.Extended 
           bessel_kv(FixedPrecNet.Extended nu, FixedPrecNet.Extended x, bool scaled = false) {
            return aflint.ERealViaArbS2Bool1(aflint.bessel_kv, nu, x, scaled);
        }
    public static FixedPrecNet.Extended 
           bessel_kv(dynamic nu, dynamic x, bool scaled=false) {
            return eflint.bessel_kv(FixedPrecNet.ereal.t(nu), FixedPrecNet.ereal.t(x), scaled);
        }
    public static FixedPrecNet.Extended 
           bessel_jv_prime(FixedPrecNet.Extended nu, FixedPrecNet.Extended x, bool scaled=false) {
            return aflint.ERealViaArbS2Bool1(aflint.bessel_jv_prime, nu, x, scaled);
        }
    public static FixedPrecNet.Extended 
           bessel_jv_prime(dynamic nu, dynamic x, bool scaled=false) {
            return eflint.bessel_jv_prime(FixedPrecNet.ereal.t(nu), FixedPrecNet.ereal.t(x), scaled);
        }
    public static FixedPrecNet.Extended 
           bessel_yv_prime(FixedPrecNet.Extended nu, FixedPrecNet.Extended x, bool scaled=false) {
            // This follows the same pattern as the other typed overloads, and only the aflint
            // routine passed in differs.
            return aflint.ERealViaArbS2Bool1(aflint.bessel_yv_prime, nu, x, scaled);
      }
  }
}
