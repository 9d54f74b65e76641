/*
 * Computes special functions (Lerch phi and zeta, polygamma, trigamma, digamma, harmonic numbers,
 * polylog) on Mpfr values. The native-backed methods create an empty result, pass its pointer with
 * the arguments' pointers to a native routine that fills it, and return it. Each dynamic overload
 * passes its arguments through mflint.t or mreal.t before forwarding to the typed overload. Lerch
 * zeta and harmonic delegate to complex-valued mflintc versions instead.
 */
using FixedPrecNet;

namespace ArbPrecNet {
public partial class mflint {
   public static Mpfr lerch_phi(Mpfr s, Mpfr z, Mpfr a)
   {
      Mpfr res = new Mpfr();
      // The native routine writes into res through its pointer, so res must be created before the
      // call.
      Lib_Mpfr_Arb_LerchPhi(res.mpPtr, s.mpPtr, z.mpPtr, a.mpPtr);
      return res;
   }
   public static Mpfr lerch_phi(dynamic s, dynamic z, dynamic a)
   {
      return mflint.lerch_phi(mflint.t(s), mflint.t(z), mflint.t(a));
   }
   public static MpfrC lerch_zeta(Mpfr lambda1, Mpfr alpha, Mpfr s)
   {
      return mflintc.lerch_zeta(lambda1, alpha, s);
   }
   public static MpfrC lerch_zeta(dynamic lambda1, dynamic alpha, dynamic s)
   {
      return mflint.lerch_zeta(mreal.t(lambda1), mreal.t(alpha), mreal.t(s));
   }

   public static Mpfr polygamma(Mpfr s, Mpfr z)
   {
      Mpfr p = new Mpfr();
      Lib_Mpfr_Arb_Polygamma(p.mpPtr, s.mpPtr, z.mpPtr);
      return p;
   }
   public static Mpfr polygamma(dynamic s, dynamic z)
   {
      return mflint.polygamma(mflint.t(s), mflint.t(z));
   }

   public static Mpfr trigamma(Mpfr x)
   {
      // Trigamma is polygamma of order 1.
      return mflint.polygamma(1, x);
   }
   public static Mpfr trigamma(dynamic x)
   {
      return mflint.trigamma(mflint.t(x));
   }
   
   public static Mpfr digamma(Mpfr x)
   {
      Mpfr d = new Mpfr();
      Lib_Mpfr_Arb_Digamma(d.mpPtr, x.mpPtr);
      return d;
   }
   public static Mpfr digamma(dynamic x)
   {
      return mflint.digamma(mflint.t(x));
   }
   
   public static Mpfr harmonic(Mpfr x)
   {
      MpfrC c = mflintc.harmonic(x);
      // Only the real part of the complex harmonic result is returned; the imaginary part is
      // dropped.
      return c.real;
   }
   public static Mpfr harmonic(dynamic x)
   {
      return mflint.harmonic(mreal.t(x));
   }
   public static Mpfr polylog(Mpfr s, Mpfr z)
   {
      Mpfr p = new Mpfr();
      Lib_Mpfr_Arb_Polylog(p.mpPtr, s.mpPtr, z.mpPtr);
     return p;
   }
}
}
