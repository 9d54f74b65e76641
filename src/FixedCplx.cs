/*
 * Implements the arithmetic, comparisons and text of a fixed-precision complex once for all its
 * subclasses. Every operation creates a fresh T through From, whose constructor allocates an mpc_t
 * at T's precision, and lets a native MpfrC entry write the result into it, so the operands are
 * left unchanged. Operands of type R, int or double are first made into T, by the subclass's Lift
 * or by Of, and then go through the same complex entries. The finalizer frees the mpc_t.
 */
using System;
using ArbPrecNet;

namespace FixedPrecNet
{
    /// <summary>
    /// A complex of a fixed precision: an mpc_t with parts of prec bits, whose parts read as R.
    /// SingleC, ExtendedC, QuadrupleC and OctupleC differ only in prec and R. The native MpfrC
    /// entries round to the precision of their result, so every operation is rounded once to T.
    /// </summary>
    public abstract class FixedCplx<T, R> : FixedNumber where T : FixedCplx<T, R>, new()
    {
        /// <summary>
        /// The base constructor runs first, so ArbPrec.Init has set up the native library before
        /// this allocation, and prec is already recorded for Text.
        /// </summary>
        protected FixedCplx(int prec) : base(prec)
        {
            mpPtr = Lib_Mpfc_Init2(prec);
        }

        internal override bool IsComplex => true;

        ~FixedCplx()
        {
            MpfrC.Lib_Mpfc_Clear(mpPtr);
        }

        /// <summary>The part that get (Lib_Mpfc_Real or Lib_Mpfc_Imag) writes, as R.</summary>
        private protected abstract R Part(Action<IntPtr, IntPtr> get);
        /// <summary>x + 0i as T.</summary>
        private protected abstract T Lift(R x);

        /// <summary>
        /// Each read builds a new R that the native entry writes the part into, so changing that R
        /// leaves this complex as it was.
        /// </summary>
        public R real => Part(MpfrC.Lib_Mpfc_Real);
        public R imag => Part(MpfrC.Lib_Mpfc_Imag);

        /// <summary>A new T that set writes into.</summary>
        internal static T From(Action<IntPtr> set)
        {
            // new T() runs the subclass constructor, which allocates at T's precision; that
            // precision, not the operands', decides how the written result is rounded.
            T res = new T();
            set(res.mpPtr);
            return res;
        }

        /// <summary>The real number behind the mpfr_t x (any precision) as T.</summary>
        internal static T FromReal(IntPtr x) => From(p => MpfrC.Lib_Mpfc_Add_Mpfr(p, p, x));
        /// <summary>
        /// x is passed to mreal.t, and the resulting Mpfr is rounded to T by FromReal, so an int or
        /// double goes through two steps before it reaches T's precision.
        /// </summary>
        internal static T Of(object x) => FromReal(mreal.t(x).mpPtr);

        public static explicit operator FixedCplx<T, R>(int x) => Of(x);
        public static explicit operator FixedCplx<T, R>(double x) => Of(x);

        /// <summary>The part written by get, at the working precision, where it is exact.</summary>
        string PartText(Action<IntPtr, IntPtr> get)
        {
            Mpfr m = new Mpfr();
            get(m.mpPtr, mpPtr);
            return Text(m.mpPtr, prec);
        }

        /// <summary>
        /// For example, the ExtendedC value 1 + 2i prints as "(1, 2)", because the G format of Text
        /// drops trailing zeros.
        /// </summary>
        public override string ToString() => "(" + PartText(MpfrC.Lib_Mpfc_Real) + ", " + PartText(MpfrC.Lib_Mpfc_Imag) + ")";
        public string __str__() => ToString();
        /// <summary>
        /// For the ExtendedC value 1 + 2i this is ExtendedC('(1, 2)').
        /// </summary>
        public string __repr__() => typeof(T).Name + "('" + ToString() + "')";

        static T Bin(Action<IntPtr, IntPtr, IntPtr> f, FixedCplx<T, R> x, FixedCplx<T, R> y) => From(p => f(p, x.mpPtr, y.mpPtr));

        public static T operator +(FixedCplx<T, R> x) => From(p => MpfrC.Lib_Mpfc_Set(p, x.mpPtr));
        public static T operator -(FixedCplx<T, R> x) => From(p => MpfrC.Lib_Mpfc_Neg(p, x.mpPtr));

        public static T operator +(FixedCplx<T, R> x, FixedCplx<T, R> y) => Bin(MpfrC.Lib_Mpfc_Add, x, y);
        public static T operator -(FixedCplx<T, R> x, FixedCplx<T, R> y) => Bin(MpfrC.Lib_Mpfc_Sub, x, y);
        public static T operator *(FixedCplx<T, R> x, FixedCplx<T, R> y) => Bin(MpfrC.Lib_Mpfc_Mul, x, y);
        public static T operator /(FixedCplx<T, R> x, FixedCplx<T, R> y) => Bin(MpfrC.Lib_Mpfc_Div, x, y);

        /// <summary>
        /// Lift is an instance method of the subclass, so it is called on the complex operand to
        /// turn the R operand into R + 0i before the complex operation.
        /// </summary>
        public static T operator +(FixedCplx<T, R> x, R y) => x + x.Lift(y);
        public static T operator -(FixedCplx<T, R> x, R y) => x - x.Lift(y);
        public static T operator *(FixedCplx<T, R> x, R y) => x * x.Lift(y);
        public static T operator /(FixedCplx<T, R> x, R y) => x / x.Lift(y);
        public static T operator +(R x, FixedCplx<T, R> y) => y.Lift(x) + y;
        public static T operator -(R x, FixedCplx<T, R> y) => y.Lift(x) - y;
        public static T operator *(R x, FixedCplx<T, R> y) => y.Lift(x) * y;
        public static T operator /(R x, FixedCplx<T, R> y) => y.Lift(x) / y;

        /// <summary>
        /// int and double operands become T through Of and then use the complex operators above.
        /// </summary>
        public static T operator +(FixedCplx<T, R> x, int y) => x + Of(y);
        public static T operator -(FixedCplx<T, R> x, int y) => x - Of(y);
        public static T operator *(FixedCplx<T, R> x, int y) => x * Of(y);
        public static T operator /(FixedCplx<T, R> x, int y) => x / Of(y);
        public static T operator +(int x, FixedCplx<T, R> y) => Of(x) + y;
        public static T operator -(int x, FixedCplx<T, R> y) => Of(x) - y;
        public static T operator *(int x, FixedCplx<T, R> y) => Of(x) * y;
        public static T operator /(int x, FixedCplx<T, R> y) => Of(x) / y;

        public static T operator +(FixedCplx<T, R> x, double y) => x + Of(y);
        public static T operator -(FixedCplx<T, R> x, double y) => x - Of(y);
        public static T operator *(FixedCplx<T, R> x, double y) => x * Of(y);
        public static T operator /(FixedCplx<T, R> x, double y) => x / Of(y);
        public static T operator +(double x, FixedCplx<T, R> y) => Of(x) + y;
        public static T operator -(double x, FixedCplx<T, R> y) => Of(x) - y;
        public static T operator *(double x, FixedCplx<T, R> y) => Of(x) * y;
        public static T operator /(double x, FixedCplx<T, R> y) => Of(x) / y;

        /// <summary>
        /// Equal only when the native comparison returns 0, and != is its exact negation.
        /// </summary>
        public static bool operator ==(FixedCplx<T, R> x, FixedCplx<T, R> y) => MpfrC.Lib_Mpfc_Cmp(x.mpPtr, y.mpPtr) == 0;
        public static bool operator !=(FixedCplx<T, R> x, FixedCplx<T, R> y) => MpfrC.Lib_Mpfc_Cmp(x.mpPtr, y.mpPtr) != 0;
        public static bool operator ==(FixedCplx<T, R> x, int y) => x == Of(y);
        public static bool operator !=(FixedCplx<T, R> x, int y) => x != Of(y);
        public static bool operator ==(int x, FixedCplx<T, R> y) => Of(x) == y;
        public static bool operator !=(int x, FixedCplx<T, R> y) => Of(x) != y;
        public static bool operator ==(FixedCplx<T, R> x, double y) => x == Of(y);
        public static bool operator !=(FixedCplx<T, R> x, double y) => x != Of(y);
        public static bool operator ==(double x, FixedCplx<T, R> y) => Of(x) == y;
        public static bool operator !=(double x, FixedCplx<T, R> y) => Of(x) != y;
    }
}
