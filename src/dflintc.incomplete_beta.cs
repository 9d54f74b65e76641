using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using FixedPrecNet;    /* dcplx */

namespace ArbPrecNet
{
  public partial class dflintc
  {
    // beta_lower with dynamic args (convert dynamic to dcplx then call complex version)
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_BetaLower(System.IntPtr res, System.IntPtr a, System.IntPtr b, System.IntPtr x);
    public static System.Numerics.Complex beta_lower(System.Numerics.Complex a, System.Numerics.Complex b, System.Numerics.Complex x) => fcplx_t.Eval((r, p) => Lib_FCplx_Acb_BetaLower(r, p[0], p[1], p[2]), a, b, x);
    public static System.Numerics.Complex beta_lower(dynamic a, dynamic b, dynamic x)
    {
      // Each untyped argument becomes a dcplx first, so overload resolution reaches the Complex
      // overload instead of recursing into this one.
      return beta_lower(dcplx.t(a), dcplx.t(b), dcplx.t(x));
    }

    /// <summary>
    /// Cdecl makes the caller clean the stack; each of these entries takes the result pointer
    /// first, then the inputs.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal extern static int Lib_FCplx_Acb_Ibeta(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
    public static System.Numerics.Complex ibeta(System.Numerics.Complex a, System.Numerics.Complex b, System.Numerics.Complex x)
    {
      // Native routines rely on this set-up, so it runs before any fcplx_t is built or any native
      // entry is called.
      ArbPrec.Init();
      fcplx_t res = new fcplx_t();
      fcplx_t _a = new fcplx_t(a);
      fcplx_t _b = new fcplx_t(b);
      fcplx_t _x = new fcplx_t(x);
      // The int status the native call returns is discarded; the result is read only from res,
      // which the routine writes in place.
      Lib_FCplx_Acb_Ibeta(res.mpPtr, _a.mpPtr, _b.mpPtr, _x.mpPtr);
      // The arbitrary-precision value is narrowed to the double parts of Complex, so precision
      // beyond double is lost here.
      return new System.Numerics.Complex(res.real, res.imag);
    }

    // ibeta with dynamic args (convert dynamic to dcplx then call complex version)
    public static System.Numerics.Complex ibeta(dynamic a, dynamic b, dynamic x)
    {
      return ibeta(dcplx.t(a), dcplx.t(b), dcplx.t(x));
    }

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal extern static int Lib_FCplx_Acb_Ibetac(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
    /// <summary>
    /// Same sequence as ibeta, calling the complementary native routine.
    /// </summary>
    public static System.Numerics.Complex ibetac(System.Numerics.Complex a, System.Numerics.Complex b, System.Numerics.Complex x)
    {
      ArbPrec.Init();
      fcplx_t res = new fcplx_t();
      fcplx_t _a = new fcplx_t(a);
      fcplx_t _b = new fcplx_t(b);
      fcplx_t _x = new fcplx_t(x);
      Lib_FCplx_Acb_Ibetac(res.mpPtr, _a.mpPtr, _b.mpPtr, _x.mpPtr);
      return new System.Numerics.Complex(res.real, res.imag);
    }

    // ibetac with dynamic args (convert dynamic to dcplx then call complex version)
    public static System.Numerics.Complex ibetac(dynamic a, dynamic b, dynamic x)
    {
      return ibetac(dcplx.t(a), dcplx.t(b), dcplx.t(x));
    }

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal extern static int Lib_FCplx_Acb_IbetaPrime(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
    /// <summary>
    /// Same sequence as ibeta, calling the derivative routine.
    /// </summary>
    public static System.Numerics.Complex ibeta_prime(System.Numerics.Complex a, System.Numerics.Complex b, System.Numerics.Complex x)
    {
      ArbPrec.Init();
      fcplx_t res = new fcplx_t();
      fcplx_t _a = new fcplx_t(a);
      fcplx_t _b = new fcplx_t(b);
      fcplx_t _x = new fcplx_t(x);
      Lib_FCplx_Acb_IbetaPrime(res.mpPtr, _a.mpPtr, _b.mpPtr, _x.mpPtr);
      return new System.Numerics.Complex(res.real, res.imag);
    }

    // ibeta_prime with dynamic args (convert dynamic to dcplx then call complex version)
    public static System.Numerics.Complex ibeta_prime(dynamic a, dynamic b, dynamic x)
    {
      return ibeta_prime(dcplx.t(a), dcplx.t(b), dcplx.t(x));
    }

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal extern static int Lib_FCplx_Acb_Hypgeom1F2(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
    public static System.Numerics.Complex hyperg_1f2(System.Numerics.Complex a1, System.Numerics.Complex b1, System.Numerics.Complex b2, System.Numerics.Complex x)
    {
      ArbPrec.Init();
      fcplx_t res = new fcplx_t();
      fcplx_t _a1 = new fcplx_t(a1);
      fcplx_t _b1 = new fcplx_t(b1);
      fcplx_t _b2 = new fcplx_t(b2);
      fcplx_t _x = new fcplx_t(x);
      Lib_FCplx_Acb_Hypgeom1F2(res.mpPtr, _a1.mpPtr, _b1.mpPtr, _b2.mpPtr, _x.mpPtr);
      return new System.Numerics.Complex(res.real, res.imag);
    }
  }
}
