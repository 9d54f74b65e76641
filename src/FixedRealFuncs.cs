/*
 * Gives a fixed-precision real type T its static toolkit. t converts any supported argument to T,
 * and every constant, test and function here is built on it. Tests convert first, then call a
 * method of T or pass the value's mpPtr to a native FixedNumber entry, reading any nonzero return
 * as true. Functions that yield a T go through From, which gives a setter the new value's native
 * pointer. Arguments are converted before that setter runs, and the lambda holds them while the
 * native call reads their handles.
 */
using System;
using ArbPrecNet;

namespace FixedPrecNet
{
    /// <summary>
    /// The helpers of a fixed-precision real T (ereal, qreal, oreal derive from it): t, the
    /// constants, the tests and the C99-style functions. Every argument is taken as any number
    /// and converted with t.
    /// </summary>
    public class FixedRealFuncs<T> where T : FixedReal<T>, new()
    {
        /// <summary>
        /// Every member is static, so the constructor is protected: it blocks direct instances but
        /// still lets derived helper classes exist.
        /// </summary>
        protected FixedRealFuncs() { }

        /// <summary>
        /// Hands set to FixedReal&lt;T&gt;.From, which calls it with the native pointer of the T it
        /// returns.
        /// </summary>
        static T From(Action<IntPtr> set) => FixedReal<T>.From(set);

        /// <summary>Any number, its decimal text, an Arb, an Mpfr or another fixed real, as T.</summary>
        public static T t(object x)
        {
            // An argument that is already a T is returned as the same object, not copied.
            if (x is T v) return v;
            // Only real fixed numbers are copied here; a complex FixedNumber skips this branch and
            // falls through to mreal.t.
            if (x is FixedNumber f && !f.IsComplex) return From(p => Mpfr.Lib_Mpfr_Set(p, f.mpPtr));
            if (x is Arb a) return From(p => mreal.Lib_Mpfr_Set_Arb(p, a.mpPtr));
            // Every other input, such as int, double or decimal text, becomes an Mpfr first and is
            // then set into T, so T's precision decides the final rounding.
            Mpfr m = mreal.t(x);
            return From(p => Mpfr.Lib_Mpfr_Set(p, m.mpPtr));
        }

        public static string fmt(object x) => t(x).ToString();

        /// <summary>
        /// Each of these properties is evaluated on every read, so each access builds a fresh T.
        /// Repeated use of pi, for example, converts the Arb constant again each time.
        /// </summary>
        public static T zero => new T();
        public static T negzero => -zero;
        public static T one => t(1);
        public static T inf => t(double.PositiveInfinity);
        public static T neginf => t(double.NegativeInfinity);
        public static T nan => t(double.NaN);

        // Arb's constants rounded to T
        public static T pi => t(aflint.pi);
        public static T e => t(aflint.e);
        public static T egamma => t(aflint.egamma);
        public static T catalan => t(aflint.catalan);
        public static T khinchin => t(aflint.khinchin);
        public static T glaisher => t(aflint.glaisher);
        public static T apery => t(aflint.apery);
        public static T phi => t(aflint.phi);
        public static T ln2 => t(aflint.ln2);
        public static T ln10 => t(aflint.ln10);
        public static T degree => t(aflint.degree);

        public static bool isnan(object x) => t(x).isnan();
        public static bool isinf(object x) => t(x).isinf();
        public static bool isneginf(object x) => t(x).isneginf();
        public static bool isinteger(object x) => t(x).isinteger();
        /// <summary>
        /// These tests take the native int result as a flag: 0 is false and any other value is
        /// true.
        /// </summary>
        public static bool isfinite(object x) => FixedNumber.Lib_Mpfr_Finite(t(x).mpPtr) != 0;
        public static bool isposinf(object x) => FixedNumber.Lib_Mpfr_Isposinf(t(x).mpPtr) != 0;
        public static bool iszero(object x) => FixedNumber.Lib_Mpfr_Iszero(t(x).mpPtr) != 0;
        public static bool isone(object x) => FixedNumber.Lib_Mpfr_Isone(t(x).mpPtr) != 0;
        public static bool isnormal(object x) => FixedNumber.Lib_Mpfr_Isnormal(t(x).mpPtr) != 0;
        public static bool isnumber(object x) => FixedNumber.Lib_Mpfr_Isnumber(t(x).mpPtr) != 0;
        public static bool isregular(object x) => FixedNumber.Lib_Mpfr_Isregular(t(x).mpPtr) != 0;
        public static bool isunordered(object x, object y) => FixedNumber.Lib_Mpfr_Isunordered(t(x).mpPtr, t(y).mpPtr) != 0;
        public static bool fitsint32(object x) => FixedNumber.Lib_Mpfr_FitsInt32(t(x).mpPtr) != 0;
        public static bool fitsint64(object x) => FixedNumber.Lib_Mpfr_FitsInt64(t(x).mpPtr) != 0;
        /// <summary>
        /// signbit returns the native int itself, not a bool, so callers must compare it with 0.
        /// </summary>
        public static int signbit(object x) => FixedNumber.Lib_Mpfr_Signbit(t(x).mpPtr);
        public static int lrint(object x) => FixedNumber.Lib_Mpfr_Lrint(t(x).mpPtr);
        public static long llrint(object x) => FixedNumber.Lib_Mpfr_Llrint(t(x).mpPtr);

        /// <summary>
        /// x is converted outside the lambda, so a conversion failure throws before any result T is
        /// made. The captured a keeps its native value referenced while f reads a.mpPtr.
        /// </summary>
        static T Un(Action<IntPtr, IntPtr> f, object x) { T a = t(x); return From(p => f(p, a.mpPtr)); }
        public static T ceil(object x) => Un(FixedNumber.Lib_Mpfr_Ceil, x);
        public static T floor(object x) => Un(FixedNumber.Lib_Mpfr_Floor, x);
        public static T trunc(object x) => Un(FixedNumber.Lib_Mpfr_Trunc, x);
        public static T rint(object x) => Un(FixedNumber.Lib_Mpfr_Rint, x);
        public static T nearbyint(object x) => Un(FixedNumber.Lib_Mpfr_Nearbyint, x);

        /// <summary>
        /// Both operands are converted in order, x before y, before From allocates the result.
        /// </summary>
        public static T fmax(object x, object y) { T a = t(x), b = t(y); return From(p => FixedNumber.Lib_Mpfr_Fmax(p, a.mpPtr, b.mpPtr)); }
        public static T fmin(object x, object y) { T a = t(x), b = t(y); return From(p => FixedNumber.Lib_Mpfr_Fmin(p, a.mpPtr, b.mpPtr)); }
        /// <summary>
        /// fma hands all three converted handles to a single native call. As the name says, that
        /// call computes x*y+z.
        /// </summary>
        public static T fma(object x, object y, object z) { T a = t(x), b = t(y), c = t(z); return From(p => FixedNumber.Lib_Mpfr_Fma(p, a.mpPtr, b.mpPtr, c.mpPtr)); }
    }
}
