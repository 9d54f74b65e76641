using System;
using System.Numerics;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
  public partial class qflintc
  {
    /// <summary>
    /// Cdecl must match how the native exports were built. On 32-bit processes a mismatch corrupts
    /// the stack after the call returns. Each pointer is the mpPtr of a QuadrupleC and is only read
    /// or written for the duration of the call.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_QCplx_Acb_DedekindEta(nint res, nint tau);
    /// <summary>
    /// Same shape as DedekindEta: the result pointer first, then tau. The klein_j wrapper allocates
    /// the result before calling.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_QCplx_Acb_KleinJ(nint res, nint tau);
    /// <summary>
    /// Same shape as DedekindEta: the result pointer first, then tau. The modular_lambda wrapper
    /// allocates the result before calling.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_QCplx_Acb_ModularLambda(nint res, nint tau);
    /// <summary>
    /// Same shape as DedekindEta: the result pointer first, then tau. The modular_delta wrapper
    /// allocates the result before calling.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern void Lib_QCplx_Acb_ModularDelta(nint res, nint tau);
    /// <summary>
    /// The native side writes the value into the QuadrupleC behind res, so res must already be
    /// constructed, as the managed wrappers do with new QuadrupleC() before each call. Every import
    /// here puts the result pointer first and the inputs after it. The int return comes back from
    /// the native library alongside the value written into res.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_QCplx_Acb_LerchPhi(nint res, nint s, nint z, nint a);
    /// <summary>
    /// The argument order is lambda1, alpha, s, which differs from the s, z, a order of LerchPhi
    /// above. The lerch_zeta wrapper passes its parameters in this same order, so swapping either
    /// side silently evaluates the function at the wrong point.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] internal static extern int Lib_QCplx_Acb_LerchZeta(nint res, nint lambda1, nint alpha, nint s);

    #region special functions
    /// <summary>
    /// computes the elliptic root e3 of k after converting it to a quadruple precision complex number.
    /// </summary>
    /// <param name="k">a value convertible to a quadruple precision complex number</param>
    /// <returns>value of the elliptic root e3</returns>
    public static QuadrupleC EllipticRootE3(dynamic k) => EllipticRootE3(qcplx.t(k));
    /// <summary>
    /// computes the Dedekind's eta function of tau.
    /// </summary>
    /// <param name="tau">a quadruple precision complex number, tau</param>
    /// <returns>value of the Dedekind's eta function</returns>
    public static QuadrupleC dedekind_eta(QuadrupleC tau) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_DedekindEta(res.mpPtr, tau.mpPtr); return res; }
    /// <summary>
    /// computes the Dedekind's eta function of k.
    /// </summary>
    /// <param name="k">a value convertible to a quadruple precision complex number</param>
    /// <returns>value of the Dedekind's eta function</returns>
    public static QuadrupleC dedekind_eta(dynamic k) => dedekind_eta(qcplx.t(k));
    /// <summary>
    /// computes the Klein's j-invariant of tau.
    /// </summary>
    /// <param name="tau">a quadruple precision complex number, tau</param>
    /// <returns>value of the Klein's j-invariant</returns>
    public static QuadrupleC klein_j(QuadrupleC tau) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_KleinJ(res.mpPtr, tau.mpPtr); return res; }
    /// <summary>
    /// computes the Klein's j-invariant of k.
    /// </summary>
    /// <param name="k">a value convertible to a quadruple precision complex number</param>
    /// <returns>value of the Klein's j-invariant</returns>
    public static QuadrupleC klein_j(dynamic k) => klein_j(qcplx.t(k));
    /// <summary>
    /// computes the modular lambda function of tau.
    /// </summary>
    /// <param name="tau">a quadruple precision complex number, tau</param>
    /// <returns>value of the modular lambda function</returns>
    public static QuadrupleC modular_lambda(QuadrupleC tau) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_ModularLambda(res.mpPtr, tau.mpPtr); return res; }
    /// <summary>
    /// computes the modular lambda function of k.
    /// </summary>
    /// <param name="k">a value convertible to a quadruple precision complex number</param>
    /// <returns>value of the modular lambda function</returns>
    public static QuadrupleC modular_lambda(dynamic k) => modular_lambda(qcplx.t(k));
    /// <summary>
    /// computes the modular delta function of tau.
    /// </summary>
    /// <param name="tau">a quadruple precision complex number, tau</param>
    /// <returns>value of the modular delta function</returns>
    public static QuadrupleC modular_delta(QuadrupleC tau) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_ModularDelta(res.mpPtr, tau.mpPtr); return res; }
    /// <summary>
    /// computes the modular delta function of k.
    /// </summary>
    /// <param name="k">a value convertible to a quadruple precision complex number</param>
    /// <returns>value of the modular delta function</returns>
    public static QuadrupleC modular_delta(dynamic k) => modular_delta(qcplx.t(k));
    /// <summary>
    /// computes the Lerch's phi function for z with the complex value of the parameters s and a.
    /// </summary>
    /// <param name="s">a quadruple precision complex number, s</param>
    /// <param name="z">a quadruple precision complex number, z</param>
    /// <param name="a">a quadruple precision complex number, a</param>
    /// <returns>value of the Lerch's phi function</returns>
    public static QuadrupleC lerch_phi(QuadrupleC s, QuadrupleC z, QuadrupleC a) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_LerchPhi(res.mpPtr, s.mpPtr, z.mpPtr, a.mpPtr); return res; }
    /// <summary>
    /// computes the Lerch's phi function for z with the complex value of the parameters s and a.
    /// </summary>
    /// <param name="s">a value convertible to a quadruple precision complex number, s</param>
    /// <param name="z">a value convertible to a quadruple precision complex number, z</param>
    /// <param name="a">a value convertible to a quadruple precision complex number, a</param>
    /// <returns>value of the Lerch's phi function</returns>
    public static QuadrupleC lerch_phi(dynamic s, dynamic z, dynamic a) { return lerch_phi(qcplx.t(s), qcplx.t(z), qcplx.t(a)); }
    /// <summary>
    /// computes the Lerch's zeta function at s with parameters lambda1, alpha.
    /// </summary>
    /// <param name="lambda1">parameter of the Lerch's zeta function</param>
    /// <param name="alpha">parameter of the Lerch's zeta function</param>
    /// <param name="s">s where the function is evaluated at</param>
    /// <returns>value of the Lerch's zeta function</returns>
    public static QuadrupleC lerch_zeta(QuadrupleC lambda1, QuadrupleC alpha, QuadrupleC s) { QuadrupleC res = new QuadrupleC(); Lib_QCplx_Acb_LerchZeta(res.mpPtr, lambda1.mpPtr, alpha.mpPtr, s.mpPtr); return res; }
    #endregion
  }
}
