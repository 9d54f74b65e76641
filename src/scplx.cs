using System;
using System.Numerics;
using ArbPrecNet;

namespace FixedPrecNet
{
    /// <summary>
    /// Helpers of SingleC: t, t(re, im) and the constants of FixedCplxFuncs; absolute value,
    /// phase, sign and conjugate, computed from the float parts in double and rounded to float.
    /// </summary>
    public class scplx : FixedCplxFuncs<SingleC, float>
    {
        static Complex D(SingleC z) => new Complex(z.real, z.imag);

        public static string fmt(SingleC z) => z.ToString();

        public static float abs(SingleC z) => (float)Complex.Abs(D(z));
        public static float abs(object z) => abs(t(z));
        public static float fabs(SingleC z) => abs(z);
        public static float fabs(object z) => fabs(t(z));
        /// <summary>z / |z|, and 0 at 0.</summary>
        public static SingleC sign(SingleC z) => D(z) == Complex.Zero ? zero : t(D(z) / Complex.Abs(D(z)));
        public static SingleC sign(object z) => sign(t(z));
        public static float phase(SingleC z) => (float)D(z).Phase;
        public static float phase(object z) => phase(t(z));
        public static SingleC conj(SingleC z) => t(z.real, -z.imag);
        public static SingleC conj(object z) => conj(t(z));
    }
}
