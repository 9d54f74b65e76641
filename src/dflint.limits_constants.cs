/*
 * Gives dflint a double-precision math surface by forwarding remainders, machine limits,
 * neighbouring-value steps, constants and phase to dreal, while abs, fabs and sign are computed
 * here with System.Math. Most operations come as a double overload plus a dynamic overload. The
 * dynamic versions either hand the argument straight to dreal or first pass it through dreal.t and
 * then call the same-named method again. The class stores nothing, so every call and property read
 * goes back to dreal.
 */
using System;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {
        public static double remainder(dynamic x, dynamic y)
        {
            return dreal.remainder(x, y);
        }
        /// <summary>
        /// Both remquo overloads return dreal's tuple unchanged, with the double remainder in Item1
        /// and the int in Item2.
        /// </summary>
        public static Tuple<double, int> remquo(double x, double y)
        {
            return dreal.remquo(x, y);
        }
        public static Tuple<double, int> remquo(dynamic x, dynamic y)
        {
            return dreal.remquo(x, y);
        }
        public static double epsilon()
        {
            return dreal.epsilon();
        }
        public static double ulp(double x)
        {
            return dreal.ulp(x);
        }
        public static double ulp(dynamic x)
        {
            return dreal.ulp(x);
        }
        public static double maxvalue()
        {
            return dreal.maxvalue();
        }
        public static double lowestvalue()
        {
            return dreal.lowestvalue();
        }
        public static double minposvalue()
        {
            return dreal.minposvalue();
        }
        public static double nextafter(double x, double y)
        {
            return dreal.nextafter(x, y);
        }
        public static double nextafter(dynamic x, dynamic y)
        {
            return dreal.nextafter(x, y);
        }
        public static double nextabove(double x)
        {
            return dreal.nextabove(x);
        }
        public static double nextabove(dynamic x)
        {
            return dreal.nextabove(x);
        }
        public static double nextbelow(double x)
        {
            return dreal.nextbelow(x);
        }
        public static double nextbelow(dynamic x)
        {
            return dreal.nextbelow(x);
        }
        /// <summary>
        /// These getters read dreal on every access rather than caching a value, so dflint reports
        /// whatever dreal currently returns.
        /// </summary>
        public static double degree
        {
            get { return dreal.degree; }
        }
        public static double phi
        {
            get { return dreal.phi; }
        }
        public static double ln2
        {
            get { return dreal.ln2; }
        }
        public static double ln10
        {
            get { return dreal.ln10; }
        }
        public static double pi
        {
            get { return dreal.pi; }
        }
        public static double e
        {
            get { return dreal.e; }
        }
        public static double egamma
        {
            get { return dreal.egamma; }
        }
        public static double apery
        {
            get { return dreal.apery; }
        }
        public static double catalan
        {
            get { return dreal.catalan; }
        }
        public static double glaisher
        {
            get { return dreal.glaisher; }
        }
        public static double khinchin
        {
            get { return dreal.khinchin; }
        }
        public static double abs(double x)
        {
            return Math.Abs(x);
        }
        /// <summary>
        /// The dynamic argument goes through dreal.t first and the result is handed to abs again;
        /// fabs, sign and real follow the same pattern.
        /// </summary>
        public static double abs(dynamic x)
        {
            return abs(dreal.t(x));
        }
        public static double fabs(double x)
        {
            return Math.Abs(x);
        }
        public static double fabs(dynamic x)
        {
            return fabs(dreal.t(x));
        }
        /// <summary>
        /// Math.Sign yields an int of -1, 0 or 1, which is widened here to double, so sign(-3.5)
        /// gives -1.0; a NaN argument makes Math.Sign throw ArithmeticException.
        /// </summary>
        public static double sign(double x)
        {
            return Math.Sign(x);
        }
        public static double sign(dynamic x)
        {
            return sign(dreal.t(x));
        }
        public static double real(double x)
        {
            return x;
        }
        public static double real(dynamic x)
        {
            return real(dreal.t(x));
        }
        /// <summary>
        /// A double has no imaginary part, so this overload always returns 0.0.
        /// </summary>
        public static double imag(double x)
        {
            return 0.0;
        }
        /// <summary>
        /// Unlike the other dynamic overloads, this one never converts or inspects x and returns
        /// 0.0 for any argument.
        /// </summary>
        public static double imag(dynamic x)
        {
            return 0.0;
        }
        public static double phase(double x)
        {
            return dreal.phase(x);
        }
    }
}
