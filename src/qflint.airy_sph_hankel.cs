/*
 * Computes quad-precision spherical Hankel functions from spherical Bessel functions, and Airy
 * functions Ai and Bi with their derivatives through aflint wrappers. Every object overload
 * converts its argument with qreal.t and forwards it to the typed overload.
 */
using FixedPrecNet;
namespace ArbPrecNet;
public partial class qflint {
/// <summary>
/// The dynamic casts let each argument's runtime type pick the qreal.t overload, so an unsupported
/// type fails at runtime, not at compile time.
/// </summary>
public static QuadrupleC hankel_h2(object v, object x) => hankel_h2(qreal.t((dynamic)v), qreal.t((dynamic)x));
/// <summary>
/// Forms j_n(x) + i·y_n(x), with each part computed separately for the same n and x.
/// </summary>
public static QuadrupleC sph_hankel_h1(int n, Quadruple x) => sph_bessel_jn(n, x) + qcplx.onej*sph_bessel_yn(n, x);
public static QuadrupleC sph_hankel_h1(int n, object x) => sph_hankel_h1(n, qreal.t((dynamic)x));
/// <summary>
/// Uses the same two parts as sph_hankel_h1 but flips the sign of the y_n term.
/// </summary>
public static QuadrupleC sph_hankel_h2(int n, Quadruple x) => sph_bessel_jn(n, x) - qcplx.onej*sph_bessel_yn(n, x);
public static QuadrupleC sph_hankel_h2(int n, object x) => sph_hankel_h2(n, qreal.t((dynamic)x));
/// <summary>
/// Passes the scaled flag to the aflint routine unchanged, together with x.
/// </summary>
public static Quadruple airy_ai(Quadruple x, bool scaled = false) => aflint.QRealViaArbS1Bool1(aflint.airy_ai, x, scaled);
public static Quadruple airy_ai(object x, bool scaled = false) => airy_ai(qreal.t((dynamic)x), scaled);
public static Quadruple airy_ai_prime(Quadruple x, bool scaled = false) => aflint.QRealViaArbS1Bool1(aflint.airy_ai_prime, x, scaled);
public static Quadruple airy_ai_prime(object x, bool scaled = false) => airy_ai_prime(qreal.t((dynamic)x), scaled);
public static Quadruple airy_bi(Quadruple x, bool scaled = false) => aflint.QRealViaArbS1Bool1(aflint.airy_bi, x, scaled);
public static Quadruple airy_bi(object x, bool scaled = false) => airy_bi(qreal.t((dynamic)x), scaled);
public static Quadruple airy_bi_prime(Quadruple x, bool scaled = false) => aflint.QRealViaArbS1Bool1(aflint.airy_bi_prime, x, scaled);
public static Quadruple airy_bi_prime(object x, bool scaled = false) => airy_bi_prime(qreal.t((dynamic)x), scaled);
}
