/*
 * Implements a fixed-precision real once for all its subclasses. Construction allocates an mpfr_t
 * of the subclass's bit count, the finalizer frees it, and each arithmetic operator creates a
 * fresh T through From and lets a native Mpfr entry write the result into it. Operands of type int
 * or double are first made into T by Of and then go through the T-with-T operators, so mixed
 * arithmetic and comparisons follow the same rounding and NaN rules.
 */
using System;
using ArbPrecNet;

namespace FixedPrecNet
{
    /// <summary>
    /// A real of a fixed precision: an mpfr_t of prec bits. Extended, Quadruple and Octuple differ
    /// only in prec. The native Mpfr entries round to the precision of their result, so every
    /// operation here is rounded once to T.
    /// </summary>
    public abstract class FixedReal<T> : FixedNumber where T : FixedReal<T>, new()
    {
        /// <summary>
        /// The base constructor runs first, setting up the native library and recording prec,
        /// before the mpfr_t of prec bits is allocated.
        /// </summary>
        protected FixedReal(int prec) : base(prec)
        {
            mpPtr = Lib_Mpfr_Init2(prec);
        }

        internal override bool IsComplex => false;

        ~FixedReal()
        {
            Mpfr.Lib_Mpfr_Clear(mpPtr);
        }

        /// <summary>A new T that set writes into.</summary>
        internal static T From(Action<IntPtr> set)
        {
            // new T() allocates a value at T's precision, and the native entry that writes into it
            // rounds to that precision, whatever the operands' precision.
            T res = new T();
            set(res.mpPtr);
            return res;
        }

        /// <summary>
        /// The value converts exactly whenever it fits in prec bits. At Extended's 64 bits every
        /// long fits, and so does every double with its 53-bit significand.
        /// </summary>
        internal static T Of(long x) => From(p => mreal.Lib_Mpfr_Set_Si(p, x));
        internal static T Of(double x) => From(p => mreal.Lib_Mpfr_Set_D(p, x));

        /// <summary>
        /// Explicit, so an int or double never becomes T unnoticed; the result is a T typed as its
        /// base.
        /// </summary>
        public static explicit operator FixedReal<T>(int x) => Of(x);
        public static explicit operator FixedReal<T>(double x) => Of(x);

        /// <summary>
        /// Each predicate treats any nonzero native result as true.
        /// </summary>
        public bool isnan() => Lib_Mpfr_Isnan(mpPtr) != 0;
        public bool isinf() => Lib_Mpfr_Isinf(mpPtr) != 0;
        public bool isneginf() => Lib_Mpfr_Isneginf(mpPtr) != 0;
        public bool isinteger() => Lib_Mpfr_Isinteger(mpPtr) != 0;

        /// <summary>
        /// Prints with the digit count that Text derives from prec, for example 21 significant
        /// digits for Extended.
        /// </summary>
        public override string ToString() => Text(mpPtr, prec);
        public string __str__() => ToString();
        public string __repr__() => typeof(T).Name + "('" + ToString() + "')";

        /// <summary>
        /// f receives the destination first, then x and y.
        /// </summary>
        static T Bin(Action<IntPtr, IntPtr, IntPtr> f, FixedReal<T> x, FixedReal<T> y) => From(p => f(p, x.mpPtr, y.mpPtr));

        public static T operator +(FixedReal<T> x) => From(p => Mpfr.Lib_Mpfr_Set(p, x.mpPtr));
        public static T operator -(FixedReal<T> x) => From(p => Mpfr.Lib_Mpfr_Neg(p, x.mpPtr));

        public static T operator +(FixedReal<T> x, FixedReal<T> y) => Bin(Mpfr.Lib_Mpfr_Add, x, y);
        public static T operator -(FixedReal<T> x, FixedReal<T> y) => Bin(Mpfr.Lib_Mpfr_Sub, x, y);
        public static T operator *(FixedReal<T> x, FixedReal<T> y) => Bin(Mpfr.Lib_Mpfr_Mul, x, y);
        public static T operator /(FixedReal<T> x, FixedReal<T> y) => Bin(Mpfr.Lib_Mpfr_Div, x, y);

        /// <summary>
        /// The int is widened to long and converted by Of, exactly at Extended's 64 bits, so only
        /// the operation itself rounds.
        /// </summary>
        public static T operator +(FixedReal<T> x, int y) => x + Of(y);
        public static T operator -(FixedReal<T> x, int y) => x - Of(y);
        public static T operator *(FixedReal<T> x, int y) => x * Of(y);
        public static T operator /(FixedReal<T> x, int y) => x / Of(y);
        public static T operator +(int x, FixedReal<T> y) => Of(x) + y;
        public static T operator -(int x, FixedReal<T> y) => Of(x) - y;
        public static T operator *(int x, FixedReal<T> y) => Of(x) * y;
        public static T operator /(int x, FixedReal<T> y) => Of(x) / y;

        /// <summary>
        /// The double goes through Of(double) into a fresh T before the T-with-T operator runs.
        /// </summary>
        public static T operator +(FixedReal<T> x, double y) => x + Of(y);
        public static T operator -(FixedReal<T> x, double y) => x - Of(y);
        public static T operator *(FixedReal<T> x, double y) => x * Of(y);
        public static T operator /(FixedReal<T> x, double y) => x / Of(y);
        public static T operator +(double x, FixedReal<T> y) => Of(x) + y;
        public static T operator -(double x, FixedReal<T> y) => Of(x) - y;
        public static T operator *(double x, FixedReal<T> y) => Of(x) * y;
        public static T operator /(double x, FixedReal<T> y) => Of(x) / y;

        // The native comparisons return an int, and any nonzero value means true. With a NaN
        // operand every comparison is false but !=.
        public static bool operator ==(FixedReal<T> x, FixedReal<T> y) => Mpfr.Lib_Mpfr_EQ(x.mpPtr, y.mpPtr) != 0;
        public static bool operator !=(FixedReal<T> x, FixedReal<T> y) => Mpfr.Lib_Mpfr_EQ(x.mpPtr, y.mpPtr) == 0;
        public static bool operator <(FixedReal<T> x, FixedReal<T> y) => Mpfr.Lib_Mpfr_LT(x.mpPtr, y.mpPtr) != 0;
        public static bool operator <=(FixedReal<T> x, FixedReal<T> y) => Mpfr.Lib_Mpfr_LE(x.mpPtr, y.mpPtr) != 0;
        public static bool operator >(FixedReal<T> x, FixedReal<T> y) => Mpfr.Lib_Mpfr_GT(x.mpPtr, y.mpPtr) != 0;
        public static bool operator >=(FixedReal<T> x, FixedReal<T> y) => Mpfr.Lib_Mpfr_GE(x.mpPtr, y.mpPtr) != 0;

        /// <summary>
        /// Scalar comparisons convert the scalar to T and reuse the T-with-T operators above. A NaN
        /// value therefore compares false under ==, &lt;, &lt;=, &gt; and &gt;= and true under !=
        /// with an int or double too, for example NaN == 0 is false and NaN != 0 is true.
        /// </summary>
        public static bool operator ==(FixedReal<T> x, int y) => x == Of(y);
        public static bool operator !=(FixedReal<T> x, int y) => x != Of(y);
        public static bool operator <(FixedReal<T> x, int y) => x < Of(y);
        public static bool operator <=(FixedReal<T> x, int y) => x <= Of(y);
        public static bool operator >(FixedReal<T> x, int y) => x > Of(y);
        public static bool operator >=(FixedReal<T> x, int y) => x >= Of(y);
        public static bool operator ==(int x, FixedReal<T> y) => Of(x) == y;
        public static bool operator !=(int x, FixedReal<T> y) => Of(x) != y;
        public static bool operator <(int x, FixedReal<T> y) => Of(x) < y;
        public static bool operator <=(int x, FixedReal<T> y) => Of(x) <= y;
        public static bool operator >(int x, FixedReal<T> y) => Of(x) > y;
        public static bool operator >=(int x, FixedReal<T> y) => Of(x) >= y;

        public static bool operator ==(FixedReal<T> x, double y) => x == Of(y);
        public static bool operator !=(FixedReal<T> x, double y) => x != Of(y);
        public static bool operator <(FixedReal<T> x, double y) => x < Of(y);
        public static bool operator <=(FixedReal<T> x, double y) => x <= Of(y);
        public static bool operator >(FixedReal<T> x, double y) => x > Of(y);
        public static bool operator >=(FixedReal<T> x, double y) => x >= Of(y);
        public static bool operator ==(double x, FixedReal<T> y) => Of(x) == y;
        public static bool operator !=(double x, FixedReal<T> y) => Of(x) != y;
        public static bool operator <(double x, FixedReal<T> y) => Of(x) < y;
        public static bool operator <=(double x, FixedReal<T> y) => Of(x) <= y;
        public static bool operator >(double x, FixedReal<T> y) => Of(x) > y;
        public static bool operator >=(double x, FixedReal<T> y) => Of(x) >= y;
    }
}
