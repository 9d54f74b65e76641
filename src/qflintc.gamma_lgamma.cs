using FixedPrecNet;

namespace ArbPrecNet
{
   public partial class qflintc
   {
      /// <summary>
      /// Overload for any value qcplx.t can convert; dynamic dispatch picks the QuadrupleC overload
      /// at run time, so a QuadrupleC argument reaches it directly.
      /// </summary>
      public static QuadrupleC asech(dynamic x)
      {
         return asech(qcplx.t(x));
      }

      public static QuadrupleC acoth(QuadrupleC x)
      {
         // Returns the inverse hyperbolic cotangent of x
         QuadrupleC z = new QuadrupleC();
         // The native call writes the result into z's storage, so z must be allocated first; x is
         // only read.
         Lib_QCplx_Acb_Acoth(z.mpPtr, x.mpPtr);
         return z; 
      }

      public static QuadrupleC acoth(dynamic x)
      {
         // Returns the inverse hyperbolic cotangent of x
         return acoth(qcplx.t(x)); 
      }

      public static QuadrupleC gamma(QuadrupleC x)
      {
         // Returned the Euler gamma function of x
         QuadrupleC z = new QuadrupleC();
         Lib_QCplx_Acb_Gamma(z.mpPtr, x.mpPtr);
         return z; 
      }

      /// <summary>
      /// Binding is resolved at run time, so an unconvertible argument fails only when called.
      /// </summary>
      public static QuadrupleC gamma(dynamic x) 
      {
         // Returned the Euler gamma function of x
         return gamma(qcplx.t(x));
      }

      public static QuadrupleC rgamma(QuadrupleC x)
      {
         // Returns the reciprocal Euler gamma function of x
         QuadrupleC z = new QuadrupleC();
         Lib_QCplx_Acb_Rgamma(z.mpPtr, x.mpPtr);
         return z; 
      }

      public static QuadrupleC rgamma(dynamic x)
      {
         // Returns the reciprocal Euler gamma function of x
         return rgamma(qcplx.t(x));
      }

      public static QuadrupleC lgamma(QuadrupleC x)
      {
         // Returns the logarithm of the Euler gamma function of x
         QuadrupleC z = new QuadrupleC();
         Lib_QCplx_Acb_Lgamma(z.mpPtr, x.mpPtr);
         return z; 
      }

      public static QuadrupleC lgamma(dynamic x) 
      {
         // Returns the logarithm of the Euler gamma function of x
         return lgamma(qcplx.t(x));
      }
         
      /// <summary>
      /// Computes the rising factorial (x)_y in native code, with both operands complex; z is
      /// always a fresh value, never x or y.
      /// </summary>
      public static QuadrupleC rising_factorial(QuadrupleC x, QuadrupleC y)
      {
         QuadrupleC z = new QuadrupleC();
         Lib_QCplx_Acb_RisingFactorial(z.mpPtr, x.mpPtr, y.mpPtr);
         return z; 
      }     
      
      /// <summary>
      /// Each argument is converted separately, so mixed types such as an integer and a QuadrupleC
      /// are accepted.
      /// </summary>
      public static QuadrupleC rising_factorial(dynamic x, dynamic y)
      {
         return rising_factorial(qcplx.t(x), qcplx.t(y));
      }      

      public static QuadrupleC beta(QuadrupleC x, QuadrupleC y)
      {
         // Returns then beta function "B(x, y) = gamma(x) gamma(y) / gamma(x+y)"
         QuadrupleC z = new QuadrupleC();
         Lib_QCplx_Acb_Beta(z.mpPtr, x.mpPtr, y.mpPtr);
         return z; 
      }      
   }
}
