/*
 * Converts any supported real or complex value to a double-precision Complex and gives its
 * magnitude, unit direction, angle and conjugate. Each object overload passes its argument through
 * t and then calls the Complex overload, so a real argument lands on the real axis.
 */
using System;
using System.Numerics;
using ArbPrecNet;

namespace FixedPrecNet
{
    /// <summary>
    /// Helpers of System.Numerics.Complex: t turns any real or complex number into a Complex of
    /// doubles; t(re, im) builds one from its parts.
    /// </summary>
    public static class dcplx
    {
        public static Complex t(object x)
        {
            // Complex values come back unchanged, the two arbitrary-precision complex types go to
            // dflintc.t, and anything else becomes a real part from dreal.t with a zero imaginary
            // part.
            switch (x)
            {
                case Complex z: return z;
                case ArbC z: return dflintc.t(z);
                case MpfrC z: return dflintc.t(z);
                default: return new Complex(dreal.t(x), 0.0);
            }
        }

        public static Complex t(object re, object im) => new Complex(dreal.t(re), dreal.t(im));

        public static string fmt(Complex z) => "(" + dreal.fmt(z.Real) + ", " + dreal.fmt(z.Imaginary) + ")";

        public static Complex onej => Complex.ImaginaryOne;

        public static double abs(Complex z) => Complex.Abs(z);
        public static double abs(object z) => abs(t(z));
        public static double fabs(Complex z) => Complex.Abs(z);
        public static double fabs(object z) => fabs(t(z));
        /// <summary>z / |z|, and 0 at 0.</summary>
        public static Complex sign(Complex z) => z == Complex.Zero ? Complex.Zero : z / Complex.Abs(z);
        public static Complex sign(object z) => sign(t(z));
        /// <summary>
        /// Atan2 puts the angle in (-π, π], so phase(-1) is π.
        /// </summary>
        public static double phase(Complex z) => Math.Atan2(z.Imaginary, z.Real);
        public static double phase(object z) => phase(t(z));
        public static Complex conj(Complex z) => Complex.Conjugate(z);
        public static Complex conj(object z) => conj(t(z));
    }
}
