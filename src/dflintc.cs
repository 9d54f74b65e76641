/*
 * Converts numbers to double-precision System.Numerics.Complex values and provides formatting and
 * basic complex math on them. ArbC and MpfrC values are converted through native wrapper calls
 * that fill an fcplx_t, whose real and imaginary parts then build the Complex. Every other
 * conversion, formatting call and math function forwards to dcplx or dreal. Overloads that take
 * dynamic arguments first turn their input into a Complex with dcplx.t, so they share the
 * Complex-typed code path.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Linq;
using ArbPrecNet;
using FixedPrecNet;

namespace ArbPrecNet
{
   /// <summary>
   /// Conversion
   /// </summary>
   public partial class dflintc
   {
      // imported functions from C-wrapper:
      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] extern internal static void Lib_FCplx_Set_Acb(IntPtr res, IntPtr x);
      [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)] extern internal static void Lib_FCplx_Set_MpfrC(IntPtr res, IntPtr x);


      // conversions:
      public static Complex t(ArbC x)
      {
         var z = new fcplx_t();
         // The native call writes the converted value into z through its pointer, so z must be
         // created first and read only after the call returns.
         Lib_FCplx_Set_Acb(z.mpPtr, x.mpPtr);
         return new Complex(z.real, z.imag);
      }

      public static Complex t(MpfrC x)
      {
         var z = new fcplx_t();
         // Same pattern as the ArbC overload, using the MpfrC entry point of the wrapper.
         Lib_FCplx_Set_MpfrC(z.mpPtr, x.mpPtr);
         return new Complex(z.real, z.imag);
      }

      // any other number, as the dynamic overloads call t(x)
      public static Complex t(object x)
      {
         return dcplx.t(x);
      }

      // t(typeof(dcplx), x) turns any number into a Complex
      public static Complex t(Type type, object x)
      {
         return dcplx.t(x);
      }

      // formatting:
      public static string fmt(Complex z)
      {
         return dcplx.fmt(z);
      }

      public static string fmt(double x)
      {
         return dreal.fmt(x);
      }

      /// <summary>
      /// With a dynamic argument, the overload is picked at run time, so a Complex value still
      /// reaches fmt(Complex) and a double reaches fmt(double).
      /// </summary>
      public static string fmt(dynamic z)
      {
         return fmt(dcplx.t(z));
      }

      // type info:
      public static string name { get { return "dflintc"; } }
      public static string fmtname { get { return "dflintc"; } }

      /// <summary>
      /// Each read of this property creates a new dflint instance.
      /// </summary>
      public static dflint realctx { get { return new dflint(); } }

      // math functions:
      public static double abs(Complex z)
      {
         return dcplx.abs(z);
      }

      public static double abs(dynamic z)
      {
         return dcplx.abs(z);
      }

      public static double fabs(Complex z)
      {
         return dcplx.fabs(z);
      }

      public static double fabs(dynamic z)
      {
         return dcplx.fabs(z);
      }

      public static Complex sign(Complex z)
      {
         return dcplx.sign(z);
      }

      public static Complex sign(dynamic z)
      {
         return dcplx.sign(z);
      }

      public static double real(Complex z)
      {
         return z.Real;
      }

      /// <summary>
      /// Any input is converted to a Complex first, so the real part comes from that converted
      /// value.
      /// </summary>
      public static double real(dynamic z)
      {
         return real(dcplx.t(z));
      }

      public static double imag(Complex z)
      {
         return z.Imaginary;
      }

      public static double imag(dynamic z)
      {
         return imag(dcplx.t(z));
      }

      public static double phase(Complex z)
      {
         return dcplx.phase(z);
      }

      public static double phase(dynamic z)
      {
         return dcplx.phase(z);
      }

      public static Complex conj(Complex z)
      {
         return dcplx.conj(z);
      }

      public static Complex conj(dynamic z)
      {
         return dcplx.conj(z);
      }

      public static Tuple<double,double> polar(Complex x)
      {
         return Tuple.Create(abs(x), phase(x));
      }

      /// <summary>
      /// The input is converted with dcplx.t, then the Complex overload builds the (abs, phase)
      /// pair.
      /// </summary>
      public static Tuple<double,double> polar(dynamic x)
      {
         return polar(dcplx.t(x));
      }

      public static Complex rect(double r, double phi)
      {
         // phi is cast to a Complex before being passed to expj, and the result is scaled by the
         // magnitude r.
         return r * expj((Complex)phi);
      }
   }
}
