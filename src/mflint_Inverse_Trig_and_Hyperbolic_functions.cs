using System;
using System.Numerics;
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

    }
}
