using System.Linq;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class oflint
    {
        /// <summary>
        /// Generic overloads convert first and then call the Octuple overload, so all native calls
        /// receive only Octuple handles.
        /// </summary>
        public static Octuple secpi(object x)
        {
            // The dynamic cast defers overload choice of oreal.t to run time, so the conversion
            // used depends on the runtime type of x; a type with no matching overload throws at
            // run time, not at compile time.
            return secpi(oreal.t((dynamic)x));
        }

        public static Octuple sincpi(Octuple x) // Return sin(\pi x)/(\pi x) from interoped library.
        {
            // A new result is created per call, so each call returns its own value and never
            // shares storage with x.
            Octuple res = new Octuple(); // In the beginning always create an intermediate results Set.

            // The native routine writes into the handle of res and reads x through its handle; res
            // must be a fresh Octuple so the input is never overwritten.
            Lib_OReal_Arb_SincPi(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Octuple sincpi(object x) // Return sin(\pi x)/(\pi x) from interoped library.
        {
            return sincpi(oreal.t((dynamic)x));
        }

        public static Octuple sinh(Octuple x) // Return intermediate precision extended Hyperbolic Sine from interoped library.
        {
            Octuple res = new Octuple(); // In the beginning always create an intermediate results Set.

            Lib_OReal_Arb_Sinh(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Octuple sinh(object x) // Return intermediate precision extended Hyperbolic Sine from interoped library.
        {
            return sinh(oreal.t((dynamic)x));
        }

        public static Octuple cosh(Octuple x) // Return intermediate precision extended Hyperbolic Cosine from interoped library.
        {
            Octuple res = new Octuple(); // In the beginning always create an intermediate results Set.

            Lib_OReal_Arb_Cosh(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Octuple cosh(object x) // Return intermediate precision extended Hyperbolic Cosine from interoped library.
        {
            return cosh(oreal.t((dynamic)x));
        }

        public static Octuple tanh(Octuple x) // Return intermediate precision extended Hyperbolic Tangent from interoped library.
        {
            Octuple res = new Octuple(); // In the beginning always create an intermediate results Set.

            Lib_OReal_Arb_Tanh(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Octuple tanh(object x) // Return intermediate precision extended Hyperbolic Tangent from interoped library.
        {
            return tanh(oreal.t((dynamic)x));
        }

        /// <summary>
        /// csch and coth are unbounded near zero, so the native result at x = 0 decides what is
        /// returned.
        /// </summary>
        public static Octuple csch(Octuple x) // Return intermediate precision extended Hyperbolic Cosecant from interoped library.
        {
            Octuple res = new Octuple(); // In the beginning always create an intermediate results Set.

            Lib_OReal_Arb_Csch(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Octuple csch(object x) // Return intermediate precision extended Hyperbolic Cosecant from interoped library.
        {
            return csch(oreal.t((dynamic)x));
        }

        public static Octuple sech(Octuple x) // Return intermediate precision extended Hyperbolic Secant from interoped library.
        {
            Octuple res = new Octuple(); // In the beginning always create an intermediate results Set.

            Lib_OReal_Arb_Sech(res.mpPtr, x.mpPtr);
            return res;
        }

        public static Octuple sech(object x) // Return intermediate precision extended Hyperbolic Secant from interoped library.
        {
            return sech(oreal.t((dynamic)x));
        }

        public static Octuple coth(Octuple x) // Return intermediate precision extended Hyperbolic Cotangent from interoped library.
        {
            Octuple res = new Octuple(); // In the beginning always create an intermediate results Set.

            Lib_OReal_Arb_Coth(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
