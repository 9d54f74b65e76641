/*
 * Exposes complex Bessel-family functions on ExtendedC values by forwarding each call to the
 * matching aflintc routine through the shared adapter aflintc.ECplxViaArbCS2Bool1. Every function
 * comes in two overloads: a dynamic one that converts both arguments with ecplx.t, and a typed one
 * that does the forwarding.
 */
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class eflintc
    {
/// <summary>
/// Wraps aflintc.bessel_kv in a cb1SArbC2SBool delegate and hands it to ECplxViaArbCS2Bool1 with
/// nu, x and scaled in that order. The adapter's result is returned as is, and scaled is passed
/// through without being checked or changed here.
/// </summary>
static public FixedPrecNet.ExtendedC bessel_kv(FixedPrecNet.ExtendedC nu, FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.bessel_kv), nu, x, scaled); }
/// <summary>
/// Each dynamic overload converts nu and x with ecplx.t before calling the ExtendedC overload of
/// the same name, so any input ecplx.t cannot convert fails at that point. The other typed
/// overloads forward in the same way as bessel_kv, using their own aflintc routine.
/// </summary>
static public FixedPrecNet.ExtendedC bessel_kv(dynamic nu, dynamic x, bool scaled = false) { return bessel_kv(FixedPrecNet.ecplx.t(nu), FixedPrecNet.ecplx.t(x), scaled); } static public FixedPrecNet.ExtendedC bessel_jv_prime(FixedPrecNet.ExtendedC nu, FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.bessel_jv_prime), nu, x, scaled); } static public FixedPrecNet.ExtendedC bessel_jv_prime(dynamic nu, dynamic x, bool scaled = false) { return bessel_jv_prime(FixedPrecNet.ecplx.t(nu), FixedPrecNet.ecplx.t(x), scaled); } static public FixedPrecNet.ExtendedC bessel_yv_prime(FixedPrecNet.ExtendedC nu, FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.bessel_yv_prime), nu, x, scaled); } static public FixedPrecNet.ExtendedC bessel_yv_prime(dynamic nu, dynamic x, bool scaled = false) { return bessel_yv_prime(FixedPrecNet.ecplx.t(nu), FixedPrecNet.ecplx.t(x), scaled); } static public FixedPrecNet.ExtendedC bessel_iv_prime(FixedPrecNet.ExtendedC nu, FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.bessel_iv_prime), nu, x, scaled); } static public FixedPrecNet.ExtendedC bessel_iv_prime(dynamic nu, dynamic x, bool scaled = false) { return bessel_iv_prime(FixedPrecNet.ecplx.t(nu), FixedPrecNet.ecplx.t(x), scaled); } static public FixedPrecNet.ExtendedC bessel_kv_prime(FixedPrecNet.ExtendedC nu, FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.bessel_kv_prime), nu, x, scaled); } static public FixedPrecNet.ExtendedC bessel_kv_prime(dynamic nu, dynamic x, bool scaled = false) { return bessel_kv_prime(FixedPrecNet.ecplx.t(nu), FixedPrecNet.ecplx.t(x), scaled); } static public FixedPrecNet.ExtendedC sph_bessel_jn(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x, bool scaled = false) { return aflintc.ECplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_jn), n, x, scaled); } }
}
