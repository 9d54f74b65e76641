/*
 * Treats real Octuple values as complex numbers with no imaginary part: real and conj return the
 * value unchanged, imag returns zero, and sign, abs and phase delegate to oreal. polar pairs abs
 * with phase, rect multiplies r by expj(phi) to build an OctupleC, and sqrt calls a native
 * routine. Each dynamic overload passes its argument through oreal.t and forwards to the typed
 * overload.
 */
namespace ArbPrecNet
{
    using System;

    public partial class oflint
    {
        public static FixedPrecNet.Octuple sign(FixedPrecNet.Octuple x)
        {
            return FixedPrecNet.oreal.sign(x);
        }

        public static FixedPrecNet.Octuple abs(FixedPrecNet.Octuple x)
        {
            return FixedPrecNet.oreal.fabs(x);
        }

        /// <summary>
        /// Dispatches on the result of oreal.t, so any input oreal.t accepts reaches the Octuple
        /// overload above.
        /// </summary>
        public static FixedPrecNet.Octuple sign(dynamic x)
        {
            return oflint.sign(FixedPrecNet.oreal.t(x));
        }

        public static FixedPrecNet.Octuple real(FixedPrecNet.Octuple x)
        {
            return x;
        }

        public static FixedPrecNet.Octuple real(dynamic x)
        {
            return oflint.real(FixedPrecNet.oreal.t(x));
        }

        public static FixedPrecNet.Octuple imag(FixedPrecNet.Octuple x)
        {
            // The argument is ignored, because a real value has no imaginary part.
            return FixedPrecNet.oreal.zero;
        }

        public static FixedPrecNet.Octuple imag(dynamic x)
        {
            return oflint.imag(FixedPrecNet.oreal.t(x));
        }

        public static FixedPrecNet.Octuple phase(FixedPrecNet.Octuple x)
        {
            return FixedPrecNet.oreal.phase(x);
        }

        public static FixedPrecNet.Octuple phase(dynamic x)
        {
            // Unlike the other dynamic overloads, this one hands x straight to oreal.phase without
            // calling oreal.t first.
            return FixedPrecNet.oreal.phase(x);
        }

        public static FixedPrecNet.Octuple conj(FixedPrecNet.Octuple x)
        {
            return x;
        }

        public static FixedPrecNet.Octuple conj(dynamic x)
        {
            return oflint.conj(FixedPrecNet.oreal.t(x));
        }

        public static Tuple<FixedPrecNet.Octuple, FixedPrecNet.Octuple> polar(FixedPrecNet.Octuple x)
        {
            // Item1 holds the magnitude and Item2 the phase.
            return new Tuple<FixedPrecNet.Octuple, FixedPrecNet.Octuple>(abs(x), phase(x));
        }

        public static Tuple<FixedPrecNet.Octuple, FixedPrecNet.Octuple> polar(dynamic x)
        {
            return oflint.polar(FixedPrecNet.oreal.t(x));
        }

        public static FixedPrecNet.OctupleC rect(FixedPrecNet.Octuple r, FixedPrecNet.Octuple phi)
        {
            // A real r times the complex expj(phi) gives the complex result.
            return r * oflint.expj(phi);
        }

        public static FixedPrecNet.OctupleC rect(dynamic r, dynamic phi)
        {
            return oflint.rect(FixedPrecNet.oreal.t(r), FixedPrecNet.oreal.t(phi));
        }

        public static FixedPrecNet.Octuple sqrt(FixedPrecNet.Octuple x)
        {
            // ret must be constructed first so its mpPtr exists for the native call to write into.
            FixedPrecNet.Octuple ret = new FixedPrecNet.Octuple();
            oflint.Lib_OReal_Arb_Sqrt(ret.mpPtr, x.mpPtr);
            return ret;
        }

        public static FixedPrecNet.Octuple sqrt(dynamic x)
        {
            return oflint.sqrt(FixedPrecNet.oreal.t(x));
        }
    }
}
