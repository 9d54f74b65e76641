/*
 * Provides anger_j, weber_e, lommel_s1 and lommel_s2 on Octuple values by passing the matching
 * aflint routine, wrapped in a delegate, to aflint.ORealViaArbS2 or ORealViaArbS3 along with the
 * arguments. Each function also has a dynamic overload that converts every argument with oreal.t
 * and forwards to the Octuple version.
 */
using FixedPrecNet;

namespace ArbPrecNet;
public partial class oflint
{ public static FixedPrecNet.Octuple struve_m(dynamic v, dynamic x) { return oflint.struve_m(FixedPrecNet.oreal.t(v), FixedPrecNet.oreal.t(x)); }
 /// <summary>
 /// The result is whatever ORealViaArbS2 returns after applying aflint.anger_j to v and x.
 /// </summary>
 public static FixedPrecNet.Octuple anger_j(FixedPrecNet.Octuple v, FixedPrecNet.Octuple x) { return aflint.ORealViaArbS2(new cb1SArb2S(aflint.anger_j), v, x); }
 /// <summary>
 /// Arguments of any type are converted by oreal.t first, so all evaluation goes through the
 /// Octuple overload.
 /// </summary>
 public static FixedPrecNet.Octuple anger_j(dynamic v, dynamic x) { return oflint.anger_j(FixedPrecNet.oreal.t(v), FixedPrecNet.oreal.t(x)); }
 public static FixedPrecNet.Octuple weber_e(FixedPrecNet.Octuple v, FixedPrecNet.Octuple x) { return aflint.ORealViaArbS2(new cb1SArb2S(aflint.weber_e), v, x); }
 public static FixedPrecNet.Octuple weber_e(dynamic v, dynamic x) { return oflint.weber_e(FixedPrecNet.oreal.t(v), FixedPrecNet.oreal.t(x)); }
 /// <summary>
 /// The three-argument form uses ORealViaArbS3 and cb1SArb3S, passing mu, nu and x in that order.
 /// </summary>
 public static FixedPrecNet.Octuple lommel_s1(FixedPrecNet.Octuple mu, FixedPrecNet.Octuple nu, FixedPrecNet.Octuple x) { return aflint.ORealViaArbS3(new cb1SArb3S(aflint.lommel_s1), mu, nu, x); }
 public static FixedPrecNet.Octuple lommel_s1(dynamic mu, dynamic nu, dynamic x) { return oflint.lommel_s1(FixedPrecNet.oreal.t(mu), FixedPrecNet.oreal.t(nu), FixedPrecNet.oreal.t(x)); }
 public static FixedPrecNet.Octuple lommel_s2(FixedPrecNet.Octuple mu, FixedPrecNet.Octuple nu, FixedPrecNet.Octuple x) { return aflint.ORealViaArbS3(new cb1SArb3S(aflint.lommel_s2), mu, nu, x); }
 public static FixedPrecNet.Octuple lommel_s2(dynamic mu, dynamic nu, dynamic x) { return oflint.lommel_s2(FixedPrecNet.oreal.t(mu), FixedPrecNet.oreal.t(nu), FixedPrecNet.oreal.t(x)); } }
