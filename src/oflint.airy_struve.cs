/*
 * Octuple overloads pass the aflint routine of the same name, wrapped in a delegate, to
 * aflint.ORealViaArbS1 for one argument or ORealViaArbS2 for two. Object overloads convert each
 * argument with oreal.t, then call the Octuple overload.
 */
using FixedPrecNet;

namespace ArbPrecNet {
public partial class oflint {
public static Octuple airy_hi(Octuple x) => aflint.ORealViaArbS1(new cb1SArb1S(aflint.airy_hi), x);
/// <summary>
/// The dynamic cast picks the oreal.t overload at run time from the argument's actual type, so an
/// unsupported type fails only when called.
/// </summary>
public static Octuple airy_hi(object/*oreal*/ x) => airy_hi(oreal.t((dynamic)x));
public static Octuple airy_gi_prime(Octuple x) => aflint.ORealViaArbS1(new cb1SArb1S(aflint.airy_gi_prime), x);
public static Octuple airy_gi_prime(object/*oreal*/ x) => airy_gi_prime(oreal.t((dynamic)x));
public static Octuple airy_hi_prime(Octuple x) => aflint.ORealViaArbS1(new cb1SArb1S(aflint.airy_hi_prime), x);
public static Octuple airy_hi_prime(object/*oreal*/ x) => airy_hi_prime(oreal.t((dynamic)x));
/// <summary>
/// v and x reach the delegate in that order.
/// </summary>
public static Octuple struve_h(Octuple v, Octuple x) => aflint.ORealViaArbS2(new cb1SArb2S(aflint.struve_h), v, x);
public static Octuple struve_h(object/*oreal*/ v, object/*oreal*/ x) => struve_h(oreal.t((dynamic)v), oreal.t((dynamic)x));
public static Octuple struve_l(Octuple v, Octuple x) => aflint.ORealViaArbS2(new cb1SArb2S(aflint.struve_l), v, x);
public static Octuple struve_l(object/*oreal*/ v, object/*oreal*/ x) => struve_l(oreal.t((dynamic)v), oreal.t((dynamic)x));
public static Octuple struve_k(Octuple v, Octuple x) => aflint.ORealViaArbS2(new cb1SArb2S(aflint.struve_k), v, x);
public static Octuple struve_k(object/*oreal*/ v, object/*oreal*/ x) => struve_k(oreal.t((dynamic)v), oreal.t((dynamic)x));
public static Octuple struve_m(Octuple v, Octuple x) => aflint.ORealViaArbS2(new cb1SArb2S(aflint.struve_m), v, x);
}
}
