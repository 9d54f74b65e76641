namespace ArbPrecNet;

using System;
using System.Numerics;
using System.Runtime.InteropServices;

/// <summary>
/// Class dflintc implements interface to C library ArbPrecNetGCCK8.dll.
/// </summary>
public partial class dflintc
{
    // Void Lib_FCplx_Acb_EllipticPi(fcplx_t* res, fcplx_t* n, fcplx_t* k)
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_EllipticPi", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_FCplx_Acb_EllipticPi(IntPtr res, IntPtr n, IntPtr k);
    
    // Void Lib_FCplx_Acb_EllipticF(fcplx_t* res, fcplx_t* phi, fcplx_t* k)
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_EllipticF", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_FCplx_Acb_EllipticF(IntPtr res, IntPtr phi, IntPtr k);
    
    // Void Lib_FCplx_Acb_EllipticEInc(fcplx_t* res, fcplx_t* phi, fcplx_t* k)
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FCplx_Acb_EllipticEInc", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_FCplx_Acb_EllipticEInc(IntPtr res, IntPtr phi, IntPtr k);

    /// <summary>
    /// Function computes the incomplete elliptic integral `D(φ,k) = (F(φ,k) - E(φ,k)) / k²`.
    /// </summary>
    public static Complex elliptic_d_inc(Complex phi, Complex k) =>
      (elliptic_f(phi, k) - elliptic_e_inc(phi, k)) / (k * k);

    /// <summary>
    /// Function computes the incomplete elliptic integral `D(φ,k)`.
    /// The arguments are converted by `FixedPrecNet.dcplx.t(...)` and
    /// the matching overload is chosen at run time.
    /// </summary>
    /// <param name="phi">The phi</param>
    /// <param name="k">The Complex</param>
    /// <returns>The <see cref="Complex"/></returns>
    public static Complex elliptic_d_inc(object phi, object k) =>
      elliptic_d_inc(FixedPrecNet.dcplx.t((dynamic)phi), FixedPrecNet.dcplx.t((dynamic)k));

    /// <summary>
    /// Function implements the Jacobi zeta internally.
    /// <br />
    /// Note: `Complex` numeric, applicable to `Complex` and
    /// real `double`.
    /// </summary>
    /// <param name="phi">The phi</param>
    /// <param name="k">The Complex</param>
    /// <returns>The <see cref="Complex"/></returns>
    public static Complex jacobi_zeta(Complex phi, Complex k) =>
    // Here is reused the standard function `elliptic_k(k)` which is
    // going to compute `Complex` `K(k)`.
    
      elliptic_e_inc(phi, k) -
        elliptic_f(phi, k) * m_elliptic_e(k * k) / m_elliptic_k(k * k);

    /// <summary>
    /// Function implements the Jacobi zeta internally.
    /// The arguments are converted by `FixedPrecNet.dcplx.t(...)` and
    /// the matching overload is chosen at run time.
    /// </summary>
    /// <param name="phi">The phi</param>
    /// <param name="k">The Complex</param>
    /// <returns>The <see cref="Complex"/></returns>
    public static Complex jacobi_zeta(object phi, object k) =>
      jacobi_zeta(FixedPrecNet.dcplx.t((dynamic)phi), FixedPrecNet.dcplx.t((dynamic)k));

    /// <summary>
    /// Function computes Heuman lambda using the functions
    /// `elliptic_k(k)`, `jacobi_zeta(φ,k')`
    /// and `sqrt(...)`.
    /// `Λ(φ,k)=F(φ,k')/K(k') +
    /// 2/π K(k) Z(φ, k')` where Modulus
    /// `k'=sqrt( 1 - k*k)`. Note: `Complex` numerics.
    /// </summary>
    /// <param name="k">The complex parameter `k` </param>
    /// <param name="phi">The phi</param>
    /// <returns>The <see cref="Complex"/></returns>
    public static Complex heuman_lambda(Complex phi, Complex k)
    {
      // The square root is complex, so it stays defined for |k| > 1 and for non-real k, where 1 -
      // k*k may be negative or complex. For k = 0.6 it gives k1 = sqrt(1 - 0.36) = 0.8.
      Complex k1 = Complex.Sqrt(1 - k * k);

      // k1 is the complementary modulus, so F, K and the zeta term are all taken at k1 while only
      // the middle K factor uses k itself; swapping k and k1 in any one term changes the result.
      return elliptic_f(phi, k1) / m_elliptic_k(k1 * k1) +
        2.0 / FixedPrecNet.dreal.pi * m_elliptic_k(k * k) * jacobi_zeta(phi, k1);
    }

    /// <summary>
    /// Function computes Heuman lambda.
    /// The arguments are converted by `FixedPrecNet.dcplx.t(...)` and
    /// the matching overload is chosen at run time.
    /// </summary>
    /// <param name="k">The complex parameter `k` </param>
    /// <param name="phi">The phi</param>
    /// <returns>The <see cref="Complex"/></returns>
    public static Complex heuman_lambda(object phi, object k) =>
      heuman_lambda(FixedPrecNet.dcplx.t((dynamic)phi), FixedPrecNet.dcplx.t((dynamic)k));

    /// <summary>
    /// Implementation of the function elliptic_pi (complete
    /// elliptic integral of third kind).
    /// </summary>
    /// <param name="n">The complex value.</param>
    /// <param name="k">The complex value.</param>
    /// <returns>The computed complex value.</returns>
    public static Complex elliptic_pi(Complex n, Complex k)
    {
      // Assures the package is initialized.
      ArbPrec.Init();

      // The result buffer is created before the inputs and handed to the native routine as its
      // first pointer, which it writes into; its real and imag parts are read only after the call
      // has returned.
      var res = new fcplx_t();

      // Conversion to `fcplx_t` pointers.
      var n1 = new fcplx_t(n);
      // Each argument gets its own fcplx_t, so the native call reads n and k from separate
      // pointers and writes only into res.
      var k1 = new fcplx_t(k);

      // Compute it in C.
      Lib_FCplx_Acb_EllipticPi(res.mpPtr, n1.mpPtr, k1.mpPtr);

      // The value is copied out into a managed Complex, so the caller holds nothing that points
      // into the native result.
      return new Complex(res.real, res.imag);
    }

    /// <summary>
    /// Implementation of the function elliptic_pi (complete
    /// elliptic integral of third kind).
    /// The arguments are converted by `FixedPrecNet.dcplx.t(...)` and
    /// the matching overload is chosen at run time.
    /// </summary>
    /// <param name="n">The complex value.</param>
    /// <param name="k">The complex value.</param>
    /// <returns>The computed complex value.</returns>
    public static Complex elliptic_pi(object n, object k) =>
      elliptic_pi(FixedPrecNet.dcplx.t((dynamic)n), FixedPrecNet.dcplx.t((dynamic)k));

    /// <summary>
    /// Implementation of the function elliptic_f (incomplete
    /// elliptic integral of first kind).
    /// </summary>
    /// <param name="phi">The complex value.</param>
    /// <param name="k">The complex value.</param>
    /// <returns>The computed complex value.</returns>
    public static Complex elliptic_f(Complex phi, Complex k)
    {
      // Assures the package is initialized.
      ArbPrec.Init();

      // ArbPrec.Init() is called before any fcplx_t is built, so the native package is initialized
      // before memory is allocated for it.
      var res = new fcplx_t();

      // Conversion to `fcplx_t` pointers.
      var phic = new fcplx_t(phi);
      // The complex k is passed as the native k argument unchanged; no squaring or other
      // conversion happens here.
      var kc = new fcplx_t(k);

      // Compute it in C.
      Lib_FCplx_Acb_EllipticF(res.mpPtr, phic.mpPtr, kc.mpPtr);

      // The value is copied out into a managed Complex, and the precision beyond double is dropped
      // at this point.
      return new Complex(res.real, res.imag);
    }

    /// <summary>
    /// Implementation of the function elliptic_f (incomplete
    /// elliptic integral of first kind).
    /// The arguments are converted by `FixedPrecNet.dcplx.t(...)` and
    /// the matching overload is chosen at run time.
    /// </summary>
    /// <param name="phi">The complex value.</param>
    /// <param name="k">The complex value.</param>
    /// <returns>The computed complex value.</returns>
    public static Complex elliptic_f(object phi, object k) =>
      elliptic_f(FixedPrecNet.dcplx.t((dynamic)phi), FixedPrecNet.dcplx.t((dynamic)k));

    /// <summary>
    /// Implementation of the function elliptic_e_inc (incomplete
    /// elliptic integral of second kind).
    /// </summary>
    /// <param name="phi">The complex value.</param>
    /// <param name="k">The complex value.</param>
    /// <returns>The computed complex value.</returns>
    public static Complex elliptic_e_inc(Complex phi, Complex k)
    {
      // Assures the package is initialized.
      ArbPrec.Init();

      // As in elliptic_f, ArbPrec.Init() runs before this allocation, so the order of these steps
      // must stay the same.
      var res = new fcplx_t();

      // Conversion to `fcplx_t` pointers.
      var phic = new fcplx_t(phi);
      // The modulus k goes to the native routine as given, the same way as in elliptic_f, so F and
      // E see identical arguments when jacobi_zeta combines them.
      var kc = new fcplx_t(k);

      // Compute it in C.
      Lib_FCplx_Acb_EllipticEInc(res.mpPtr, phic.mpPtr, kc.mpPtr);

      // The precision beyond double is dropped here as well, so jacobi_zeta and heuman_lambda
      // combine values that are already rounded to double.
      return new Complex(res.real, res.imag);
    }
} // End class dflintc
