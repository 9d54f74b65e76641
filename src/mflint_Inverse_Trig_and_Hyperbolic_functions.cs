using System;
using System.Numerics;
using RealT = System.Double;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class mflint
    {
        /// <summary>
        /// arc Cosecant x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr or Int or Rat args
        public static Mpfr acsc( dynamic x ) { return t( acsc( t(x) ) ); }

        /// <summary>
        /// arc Secant x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr arg
        public static Mpfr asec( Mpfr x )
        { Mpfr z = new Mpfr(); Lib_Mpfr_Arb_Asec(z.mpPtr, x.mpPtr);  return(z); }


        /// <summary>
        /// arc Secant x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr or Int or Rat args
        public static Mpfr asec( dynamic x ) { return t( asec( t(x) ) ); }

        /// <summary>
        /// arc Cotangent x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr arg
        public static Mpfr acot( Mpfr x )
        { Mpfr z = new Mpfr(); Lib_Mpfr_Arb_Acot(z.mpPtr, x.mpPtr);  return(z); }

        /// <summary>
        /// arc Cotangent x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr or Int or Rat args
        public static Mpfr acot( dynamic x ) { return t( acot( t(x) ) ); }

        /// <summary>
        /// arc Hyperbolic Sine x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr arg
        public static Mpfr asinh( Mpfr x )
        { Mpfr z = new Mpfr(); Lib_Mpfr_Asinh(z.mpPtr, x.mpPtr);  return (z); }

        /// <summary>
        /// arc Hyperbolic Sine x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr or Int or Rat args
        public static Mpfr asinh ( dynamic x ) { return t( asinh( t(x) ) ); }

        /// <summary>
        /// arc Hyperbolic Cosine x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr arg
        public static Mpfr acosh( Mpfr x )
        { Mpfr z = new Mpfr(); Lib_Mpfr_Acosh(z.mpPtr, x.mpPtr);  return(z); }

        /// <summary>
        /// arc Hyperbolic Cosine x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr or Int or Rat args
        public static Mpfr acosh( dynamic x ) { return t( acosh( t(x) ) ); }

        /// <summary>
        /// arc Hyperbolic Tangent x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr arg
        public static Mpfr atanh( Mpfr x )
        { Mpfr z = new Mpfr(); Lib_Mpfr_Atanh(z.mpPtr, x.mpPtr);  return(z); }

        /// <summary>
        /// arc Hyperbolic Tangent x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr or Int or Rat args
        public static Mpfr atanh( dynamic x ) { return t( atanh( t(x) ) ); }

        /// <summary>
        /// arc Hyperbolic Cosecant x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr arg
        public static Mpfr acsch( Mpfr x )
        { Mpfr z = new Mpfr(); Lib_Mpfr_Arb_Acsch(z.mpPtr, x.mpPtr);  return(z); }

        /// <summary>
        /// arc Hyperbolic Cosecant x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr or Int or Rat args
        public static Mpfr acsch( dynamic x ) { return t( acsch( t(x) ) ); }

        /// <summary>
        /// arc Hyperbolic Secant x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr arg
        public static Mpfr asech( Mpfr x )
        { Mpfr z = new Mpfr(); Lib_Mpfr_Arb_Asech(z.mpPtr, x.mpPtr);  return(z); }

        /// <summary>
        /// arc Hyperbolic Secant x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr or Int or Rat args
        public static Mpfr asech( dynamic x ) { return t( asech( t(x) ) ); }

        /// <summary>
        /// arc Hyperbolic Cotangent x at current precision
        /// </summary>
        /// out: Mpfr sharing current precision
        /// in: Mpfr arg
        public static Mpfr acoth( Mpfr x )
        { Mpfr z = new Mpfr(); Lib_Mpfr_Arb_Acoth(z.mpPtr, x.mpPtr);  return(z); }

        /// <summary>
        /// These entry points share one native DLL, and the Cdecl convention must match how the DLL
        /// exports them, or the stack is left unbalanced after each call. The first argument is the
        /// destination Mpfr the result is written into and the second is the operand; the managed
        /// wrappers pass z.mpPtr first and x.mpPtr second, so swapping them would overwrite the
        /// input. The int returned here is discarded by the asec wrapper, so the only result a
        /// caller sees is the value stored in z.
        /// </summary>
        /// <summary>
        /// Like asec, this goes through the Arb-backed route. The wrapper ignores the int status
        /// and returns z at the working precision it was created with.
        /// </summary>
        /// <summary>
        /// Declared void, so the wrapper gets no status back. The result precision comes from the
        /// freshly constructed z, not from x.
        /// </summary>
        /// <summary>
        /// The wrapper passes a new Mpfr as the result pointer on every call, so x is never aliased
        /// with the output.
        /// </summary>
        /// <summary>
        /// Same shape as asinh and acosh: result pointer first, operand second, and no value
        /// returned to the wrapper.
        /// </summary>
        /// <summary>
        /// This is an Arb-backed routine with an int return that the acsch wrapper drops.
        /// </summary>
        /// <summary>
        /// This is an Arb-backed routine. The asech wrapper discards the int return and hands back
        /// z.
        /// </summary>
        /// <summary>
        /// The acoth wrapper calls this with a new result Mpfr and ignores the int return.
        /// </summary>
    }
}
