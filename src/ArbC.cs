/*
 * Wraps a native complex number reached only through the handle in mpPtr, and gives it C#
 * arithmetic, comparison and printing. Each instance runs ArbPrec.Init and allocates its native
 * object when built, and frees it in the finalizer. Every operator builds a new ArbC or ArbMatC
 * and has native code write the result into that new handle, so an operand is never the
 * destination. Overloads taking dynamic convert the other operand with aflintc.t and dispatch
 * again. Scalar-with-matrix overloads lift the scalar with aflintc.mat_t and call
 * Interop.Lib_Eigen_BasicArithmetic.
 */
namespace ArbPrecNet
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds no managed copy of the value, only the native handle in mpPtr, which stays IntPtr.Zero
    /// until Init assigns it; every member reads or writes through that handle.
    /// </summary>
    public class ArbC
    {
        // initializer
        internal IntPtr mpPtr = IntPtr.Zero;

        // === DLL EXPORTS
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_Acb_Init_Func();
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Clear(IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Real(IntPtr res, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Imag(IntPtr res, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Acb_EQ(IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Acb_NE(IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Set(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Neg(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Inv(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Add_Arb(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Add(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Sub_Arb(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Sub(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Mul_Arb(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Mul(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Div_Arb(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Div(IntPtr res, IntPtr x, IntPtr y);

        // object constructor and destructor
        void Init() { ArbPrec.Init(); mpPtr = Lib_Acb_Init_Func(); }
        /// <summary>
        /// Init runs ArbPrec.Init before Lib_Acb_Init_Func, so that setup happens ahead of every
        /// native allocation, once per instance.
        /// </summary>
        public ArbC() { Init(); }
        /// <summary>
        /// With no Dispose, the native object is freed only when the garbage collector finalizes
        /// the wrapper, at a time the program does not control.
        /// </summary>
        ~ArbC() { Lib_Acb_Clear(mpPtr); }

        // real and imaginary part properties
        public Arb real
        { get { Arb res = new Arb(); Lib_Acb_Real(res.mpPtr, mpPtr); return res; } }
        /// <summary>
        /// Like real, each read allocates a new Arb and has native code fill it, so two reads give
        /// two separate objects.
        /// </summary>
        public Arb imag
        { get { Arb res = new Arb(); Lib_Acb_Imag(res.mpPtr, mpPtr); return res; } }

        // === PRINTING ===
        public override string ToString()
        {
            // Calls both properties, so each call allocates two Arb values; the text has the form
            // "(real, imag)".
            return "(" + real.ToString() + ", " + imag.ToString() + ")";
        }
        public string __str__() { return ToString(); }
        /// <summary>
        /// Puts the same "(real, imag)" text inside ArbC('...').
        /// </summary>
        public string __repr__() { return "ArbC('" + ToString() + "')"; }

        // === EQUAL ===
        public static bool operator ==(dynamic x, ArbC y) { return aflintc.t(x) == y; }
        /// <summary>
        /// The dynamic side goes through aflintc.t first; because the result is dynamic, the
        /// comparison that follows is bound at run time on the converted value.
        /// </summary>
        public static bool operator ==(ArbC x, dynamic y) { return x == aflintc.t(y); }
        public static bool operator !=(dynamic x, ArbC y) { return aflintc.t(x) != y; }
        public static bool operator !=(ArbC x, dynamic y) { return x != aflintc.t(y); }
        /// <summary>
        /// Equality and inequality call two separate native predicates, so != is not computed as
        /// the negation of == here.
        /// </summary>
        public static bool operator ==(ArbC x, ArbC y) { return Lib_Acb_EQ(x.mpPtr, y.mpPtr) != 0; }
        public static bool operator !=(ArbC x, ArbC y) { return Lib_Acb_NE(x.mpPtr, y.mpPtr) != 0; }

        // === UNARY OPERATORS
        public static ArbC operator +(ArbC x) { ArbC res = new ArbC(); Lib_Acb_Set(res.mpPtr, x.mpPtr); return res; }
        public static ArbC operator -(ArbC x) { ArbC res = new ArbC(); Lib_Acb_Neg(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// A named static method rather than an operator; like the others it writes into a new
        /// object and leaves x as it was.
        /// </summary>
        public static ArbC Inv       (ArbC x) { ArbC res = new ArbC(); Lib_Acb_Inv(res.mpPtr, x.mpPtr); return res; }

        // === BINARY OPERATORS
        public static ArbC    operator +(ArbC x, dynamic y) { return               x  + aflintc.t(y) ; }
        /// <summary>
        /// The mixed overloads route the non-ArbC operand through aflintc.t and run + again with
        /// run-time binding; the same pattern holds for -, * and /.
        /// </summary>
        public static ArbC    operator +(dynamic x, ArbC y) { return aflintc.t(x) + y; }
        /// <summary>
        /// An Arb operand uses its own native routine, with no aflintc.t conversion.
        /// </summary>
        public static ArbC    operator +(ArbC x, Arb y)     { ArbC res = new ArbC();    Lib_Acb_Add_Arb(res.mpPtr, x.mpPtr, y.mpPtr);          return res; }
        public static ArbC    operator +(ArbC x, ArbC y)    { ArbC res = new ArbC();    Lib_Acb_Add(res.mpPtr, x.mpPtr, y.mpPtr);              return res; }
        /// <summary>
        /// The scalar is first made into a matrix by aflintc.mat_t; M1 goes in as the first operand
        /// and m2_mat as the second, and the integer picks the operation (7 here, 8 for -, 9 for
        /// *).
        /// </summary>
        public static ArbMatC operator +(ArbC m2, ArbMatC M1)    { ArbMatC res = new ArbMatC(); ArbMatC m2_mat = aflintc.mat_t(m2); Interop.Lib_Eigen_BasicArithmetic(1, 0, res.mpPtr, 7, M1.mpPtr, m2_mat.mpPtr); return res; }

        public static ArbC    operator -(ArbC x, dynamic y) { return               x  - aflintc.t(y) ; }
        public static ArbC    operator -(dynamic x, ArbC y) { return aflintc.t(x) - y; }
        public static ArbC    operator -(ArbC x, Arb y)     { ArbC res = new ArbC();    Lib_Acb_Sub_Arb(res.mpPtr, x.mpPtr, y.mpPtr);          return res; }
        public static ArbC    operator -(ArbC x, ArbC y)    { ArbC res = new ArbC();    Lib_Acb_Sub(res.mpPtr, x.mpPtr, y.mpPtr);              return res; }
        /// <summary>
        /// Unlike + and *, the matrix result is negated before it is returned, so the caller gets
        /// the opposite sign of the value the native call wrote.
        /// </summary>
        public static ArbMatC operator -(ArbC m2, ArbMatC M1)    { ArbMatC res = new ArbMatC(); ArbMatC m2_mat = aflintc.mat_t(m2); Interop.Lib_Eigen_BasicArithmetic(1, 0, res.mpPtr, 8, M1.mpPtr, m2_mat.mpPtr); return -res; }

        public static ArbC    operator *(ArbC x, dynamic y) { return               x  * aflintc.t(y) ; }
        public static ArbC    operator *(dynamic x, ArbC y) { return aflintc.t(x) * y; }
        public static ArbC    operator *(ArbC x, Arb y)     { ArbC res = new ArbC();    Lib_Acb_Mul_Arb(res.mpPtr, x.mpPtr, y.mpPtr);          return res; }
        public static ArbC    operator *(ArbC x, ArbC y)    { ArbC res = new ArbC();    Lib_Acb_Mul(res.mpPtr, x.mpPtr, y.mpPtr);              return res; }
        /// <summary>
        /// Same call shape as + and -, with operation code 9 and no change of sign.
        /// </summary>
        public static ArbMatC operator *(ArbC m2, ArbMatC M1)    { ArbMatC res = new ArbMatC(); ArbMatC m2_mat = aflintc.mat_t(m2); Interop.Lib_Eigen_BasicArithmetic(1, 0, res.mpPtr, 9, M1.mpPtr, m2_mat.mpPtr); return res; }

        public static ArbC    operator /(ArbC x, dynamic y) { return               x  / aflintc.t(y) ; }
        public static ArbC    operator /(dynamic x, ArbC y) { return aflintc.t(x) / y; }
        /// <summary>
        /// The Arb divisor goes to Lib_Acb_Div_Arb directly, as with the other Arb overloads.
        /// </summary>
        public static ArbC    operator /(ArbC x, Arb y)     { ArbC res = new ArbC();    Lib_Acb_Div_Arb(res.mpPtr, x.mpPtr, y.mpPtr);          return res; }
        /// <summary>
        /// The native call writes the quotient into the new res, so x and y are not written to.
        /// </summary>
        public static ArbC    operator /(ArbC x, ArbC y)    { ArbC res = new ArbC();    Lib_Acb_Div(res.mpPtr, x.mpPtr, y.mpPtr);              return res; }
    }

}
