/*
 * Wraps a native arbitrary-precision real that is held by pointer, allocated on construction and
 * freed in the finalizer. Every arithmetic operator allocates a new result object and has a native
 * routine write into it, so each result owns its own storage. Operators that take a dynamic
 * operand first pass it through mreal.t and then apply the same operator to what it returns. Mixed
 * forms with MpfrC or MpfrMat return those types. Text output builds an MPFR printf-style template
 * from ArbPrec's global precision and fills a buffer sized by a native estimate.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Numerics;

using System.Runtime.CompilerServices;


namespace ArbPrecNet
{
    /// <summary>
    /// The class does not implement IDisposable, so the native value lives until the garbage
    /// collector runs the finalizer.
    /// </summary>
    public class Mpfr
    {
        /// <summary>
        /// ArbPrec.Init is called before the native allocation on every construction, so any setup
        /// it performs comes before Lib_Mpfr_Init_Func runs.
        /// </summary>
        private void Init()
        {
            ArbPrec.Init();
            mpPtr = Lib_Mpfr_Init_Func();
        }

        /// <summary>
        /// This is the only place Lib_Mpfr_Clear is called, so a pointer copied out of mpPtr stays
        /// valid only while this object is still reachable.
        /// </summary>
        ~Mpfr()
        {
            Lib_Mpfr_Clear(mpPtr);
        }
        /// <summary>
        /// Internal so that the operators and other types can hand it straight to native routines;
        /// it stays zero until Init assigns it.
        /// </summary>
        internal IntPtr mpPtr = IntPtr.Zero;

        public Mpfr()
        {
            Init();
        }

        /// <summary>
        /// The buffer capacity is the native base-10 size estimate for the template plus 30 spare
        /// characters. The digit limit is the decimal precision plus 20, so a dps of 50 gives 70.
        /// </summary>
        internal string Get_Num_Str(string tstr)
        {
            int bDig = Lib_Mpfr_SizeInBase10(tstr, mpPtr);
            StringBuilder strb = new StringBuilder(bDig + 30);

            int ret = Lib_Mpfr_Get_Str(strb, ArbPrec.GetDps() + 20, tstr, mpPtr);
            return strb.ToString();
        }
        /// <summary>
        /// Same as Get_Num_Str, but the limit comes from the binary precision, because binary
        /// output has one digit per bit; a prec of 256 gives a limit of 276.
        /// </summary>
        internal string Get_Num_Str2(string tstr)
        {
            int bDig = Lib_Mpfr_SizeInBase10(tstr, mpPtr);
            StringBuilder strb = new StringBuilder(bDig + 30);

            int ret = Lib_Mpfr_Get_Str(strb, ArbPrec.GetPrec() + 20, tstr, mpPtr);
            return strb.ToString();
        }
        /// <summary>
        /// Same sizing as Get_Num_Str, but with only 20 spare characters of capacity.
        /// </summary>
        internal string Get_Num_Str16(string tstr)
        {
            int bDig = Lib_Mpfr_SizeInBase10(tstr, mpPtr);
            StringBuilder strb = new StringBuilder(bDig + 20);

            // The hex form has as many digits as the template asks for, so the limit is the decimal
            // precision plus 20, room for the sign, "0x", point and exponent.
            int ret = Lib_Mpfr_Get_Str(strb, ArbPrec.GetDps() + 20, tstr, mpPtr);
            return strb.ToString();
        }

        /// <summary>
        /// With a dps of 15 the template is "%.15RG", MPFR's printf conversion for an mpfr value in
        /// G style with 15 significant digits.
        /// </summary>
        public override string ToString()
        {
            string qstr = "%." + ArbPrec.GetDps().ToString() + "RG";
            return Get_Num_Str(qstr);
        }

        /// <summary>
        /// With a prec of 128 the template is "%.128Rb", which gives the mantissa in binary with a
        /// power-of-two exponent.
        /// </summary>
        public string AsBinaryString()
        {
            string qstr = "%." + ArbPrec.GetPrec().ToString() + "Rb";
            return Get_Num_Str2(qstr);
        }

        /// <summary>
        /// "%.&lt;dps&gt;Ra" asks MPFR for hexadecimal output with dps hex digits after the point.
        /// </summary>
        public string AsHexString()
        {
            string qstr = "%." + ArbPrec.GetDps().ToString() + "Ra";
            return Get_Num_Str16(qstr);
        }

        public string __str__()
        {
            return ToString();
        }
        /// <summary>
        /// For a value that prints as 1.5, this returns Mpfr('1.5').
        /// </summary>
        public string __repr__()
        {
            return "Mpfr('" + ToString() + "')";
        }

        /// <summary>
        /// Every import uses the cdecl convention and the same DLL; the routines that write a value
        /// take the destination pointer first.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_Mpfr_Init_Func();

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Clear(IntPtr x);

        /// <summary>
        /// Callers pass the same template they later give to Lib_Mpfr_Get_Str, so the size estimate
        /// matches the requested format.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_SizeInBase10(string template, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Get_Str(StringBuilder sb, uint digits, string template, IntPtr x);

        /// <summary>
        /// The comparison imports return an int, and the operators below treat any nonzero value as
        /// true.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_EQ(IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_NE(IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_LE(IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_GT(IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_GE(IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_LT(IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Set(IntPtr mpfr_out1, IntPtr mpfr_in1);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Neg(IntPtr res, IntPtr x);

        /// <summary>
        /// The Mpfc-prefixed routines combine a complex value with a real one, and the operators
        /// below pass the complex pointer before the real one.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Add_Mpfr(IntPtr res, IntPtr y, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Add(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Mpfr_Sub(IntPtr res, IntPtr y, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Sub(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Mul_Mpfr(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Mul(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Mpfr_Div(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_Div(IntPtr res, IntPtr x, IntPtr y);


        /// <summary>
        /// The dynamic overloads convert the non-Mpfr side with mreal.t and then compare again.
        /// When both operands are Mpfr, the Mpfr–Mpfr overloads are the better match, so those
        /// calls go to the native comparisons instead.
        /// </summary>
        public static bool operator >=(Mpfr x, dynamic y)
        {
            return x >= mreal.t(y);
        }

        public static bool operator <=(Mpfr x, dynamic y)
        {
            return x <= mreal.t(y);
        }

        /// <summary>
        /// This mirrors the overload above for a left operand that is not an Mpfr.
        /// </summary>
        public static bool operator >=(dynamic x, Mpfr y)
        {
            return mreal.t(x) >= y;
        }

        public static bool operator <=(dynamic x, Mpfr y)
        {
            return mreal.t(x) <= y;
        }

        public static bool operator >(Mpfr x, dynamic y)
        {
            return x > mreal.t(y);
        }

        public static bool operator <(Mpfr x, dynamic y)
        {
            return x < mreal.t(y);
        }

        public static bool operator >(dynamic x, Mpfr y)
        {
            return mreal.t(x) > y;
        }

        public static bool operator <(dynamic x, Mpfr y)
        {
            return mreal.t(x) < y;
        }

        /// <summary>
        /// The same conversion pattern applies to equality.
        /// </summary>
        public static bool operator ==(Mpfr x, dynamic y)
        {
            return x == mreal.t(y);
        }

        public static bool operator !=(Mpfr x, dynamic y)
        {
            return x != mreal.t(y);
        }

        public static bool operator ==(dynamic x, Mpfr y)
        {
            return mreal.t(x) == y;
        }

        public static bool operator !=(dynamic x, Mpfr y)
        {
            return mreal.t(x) != y;
        }

        /// <summary>
        /// Both operands are dereferenced for mpPtr, so a null argument throws.
        /// </summary>
        public static bool operator ==(Mpfr m1, Mpfr m2)
        {
            return (Lib_Mpfr_EQ(m1.mpPtr, m2.mpPtr) != 0);
        }

        public static bool operator !=(Mpfr m1, Mpfr m2)
        {
            return (Lib_Mpfr_NE(m1.mpPtr, m2.mpPtr) != 0);
        }

        public static bool operator <=(Mpfr m1, Mpfr m2)
        {
            return (Lib_Mpfr_LE(m1.mpPtr, m2.mpPtr) != 0);
        }

        public static bool operator >(Mpfr m1, Mpfr m2)
        {
            return (Lib_Mpfr_GT(m1.mpPtr, m2.mpPtr) != 0);
        }

        public static bool operator >=(Mpfr m1, Mpfr m2)
        {
            return (Lib_Mpfr_GE(m1.mpPtr, m2.mpPtr) != 0);
        }

        public static bool operator <(Mpfr m1, Mpfr m2)
        {
            return (Lib_Mpfr_LT(m1.mpPtr, m2.mpPtr) != 0);
        }

        /// <summary>
        /// Copies the value into a new object, so the result never shares native storage with m1.
        /// </summary>
        public static Mpfr operator +(Mpfr m1)
        {
            Mpfr mout = new Mpfr();
            Lib_Mpfr_Set(mout.mpPtr, m1.mpPtr);
            return mout;
        }



        /// <summary>
        /// The negated value goes into a fresh object, and m1's pointer is only read.
        /// </summary>
        public static Mpfr operator -(Mpfr m1)
        {
            Mpfr mout = new Mpfr();
            Lib_Mpfr_Neg(mout.mpPtr, m1.mpPtr);
            return mout;
        }

        public static Mpfr operator +(Mpfr x, dynamic i)
        {
            return x + mreal.t(i);
        }

        public static Mpfr operator +(dynamic i, Mpfr x)
        {
            return mreal.t(i) + x;
        }

        /// <summary>
        /// The result is a new MpfrC. The complex y goes first and the real x second, matching the
        /// import's parameter order.
        /// </summary>
        public static MpfrC operator +(Mpfr x, MpfrC y)
        {
            MpfrC mout = new MpfrC();
            Lib_Mpfc_Add_Mpfr(mout.mpPtr, y.mpPtr, x.mpPtr);
            return mout;
        }

        public static Mpfr operator +(Mpfr x, Mpfr y)
        {
            Mpfr mout = new Mpfr();
            Lib_Mpfr_Add(mout.mpPtr, x.mpPtr, y.mpPtr);
            return mout;
        }

        /// <summary>
        /// The scalar is turned into a matrix with mreal.mat_t. Lib_Eigen_BasicArithmetic then
        /// receives M1 before that matrix, with operation code 7.
        /// </summary>
        public static MpfrMat operator +(Mpfr m2, MpfrMat M1)
        {
            MpfrMat mout = new MpfrMat();
            MpfrMat M2 = mreal.mat_t(m2);
            Interop.Lib_Eigen_BasicArithmetic(1, 16, mout.mpPtr, 7, M1.mpPtr, M2.mpPtr);

            return mout;
        }
        
        public static Mpfr operator -(Mpfr x, dynamic y)
        {
            return x - mreal.t(y);
        }

        public static Mpfr operator -(dynamic x, Mpfr y)
        {
            return mreal.t(x) - y;
        }

        /// <summary>
        /// As with addition, the complex pointer is passed before the real one.
        /// </summary>
        public static MpfrC operator -(Mpfr x, MpfrC y)
        {
            MpfrC mout = new MpfrC();
            
            Lib_Mpfc_Mpfr_Sub(mout.mpPtr, y.mpPtr, x.mpPtr);
            return mout;
        }

        public static Mpfr operator -(Mpfr x, Mpfr y)
        {
            Mpfr mout = new Mpfr();
            Lib_Mpfr_Sub(mout.mpPtr, x.mpPtr, y.mpPtr);
            return mout;
        }

        /// <summary>
        /// The same call shape as addition but with code 8. M1 again precedes the scalar's matrix,
        /// and the result goes through MpfrMat's unary minus before it is returned.
        /// </summary>
        public static MpfrMat operator -(Mpfr m2, MpfrMat M1)
        {
            MpfrMat mout = new MpfrMat();
            MpfrMat M2 = mreal.mat_t(m2);
            Interop.Lib_Eigen_BasicArithmetic(1, 16, mout.mpPtr, 8, M1.mpPtr, M2.mpPtr);
            return -mout;
        }

        public static Mpfr operator *(Mpfr x, dynamic y)
        {
            return x * mreal.t(y);
        }
        
        public static Mpfr operator *(dynamic x, Mpfr y)
        {
            return mreal.t(x) * y;
        }


        /// <summary>
        /// The complex pointer is passed first here too, although the import's parameters are named
        /// x, y.
        /// </summary>
        public static MpfrC operator *(Mpfr x, MpfrC y)
        {
            MpfrC mout = new MpfrC();

            Lib_Mpfc_Mul_Mpfr(mout.mpPtr, y.mpPtr, x.mpPtr);
            return mout;
        }

        public static Mpfr operator *(Mpfr x, Mpfr y)
        {
            Mpfr mout = new Mpfr();
            Lib_Mpfr_Mul(mout.mpPtr, x.mpPtr, y.mpPtr);
            return mout;
        }

        /// <summary>
        /// Code 9, with the same operand order as the other matrix operators, and the result is
        /// returned unchanged.
        /// </summary>
        public static MpfrMat operator *(Mpfr m2, MpfrMat M1)
        {
            MpfrMat mout = new MpfrMat();
            MpfrMat M2 = mreal.mat_t(m2);
            Interop.Lib_Eigen_BasicArithmetic(1, 16, mout.mpPtr, 9, M1.mpPtr, M2.mpPtr);
            return mout;
        }

        public static Mpfr operator /(Mpfr x, dynamic y)
        {
            return x / mreal.t(y);
        }

        public static Mpfr operator /(dynamic x, Mpfr y)
        {
            return mreal.t(x) / y;
        }

        /// <summary>
        /// The complex y is passed before the real x, so the native routine receives the operands
        /// in the reverse of their written order.
        /// </summary>
        public static MpfrC operator /(Mpfr x, MpfrC y)
        {
            MpfrC mout = new MpfrC();

            Lib_Mpfc_Mpfr_Div(mout.mpPtr, y.mpPtr, x.mpPtr);
            return mout;
        }

        /// <summary>
        /// Each call allocates a new Mpfr for the quotient, so x and y remain separate objects from
        /// the result.
        /// </summary>
        public static Mpfr operator /(Mpfr x, Mpfr y)
        {
            Mpfr mout = new Mpfr();
            Lib_Mpfr_Div(mout.mpPtr, x.mpPtr, y.mpPtr);
            return mout;
        }
    }
}
