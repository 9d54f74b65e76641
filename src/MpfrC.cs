/*
 * Wraps a complex number that lives in native memory behind an opaque pointer, and gives it
 * arithmetic, comparison and text conversion in .NET. Each instance allocates its own native
 * object when constructed and releases it in its finalizer. Each operator creates a new MpfrC or
 * MpfrMatC and lets a native call write the result into it, rather than storing into an operand.
 * Operands of other types are first converted with mcplx.t. Scalar–matrix operations turn the
 * scalar into a matrix with mcplx.mat_t and pass both to one shared Eigen arithmetic call, which
 * picks the operation by an opcode.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    // Complex number (Mpfr, Mpfr)
    // Arbitrary precision Complex number implemented in C++;
    public class MpfrC
    {
        // import functions from C++ dynamic link library
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_Mpfc_Init_Func();

        /// <summary>
        /// Frees the native object behind the pointer; the finalizer calls it once per instance.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Clear(IntPtr x);

        /// <summary>
        /// The accessor pair writes one component of z into a Mpfr that the caller has already
        /// allocated; res comes first, as in every setter-style import here.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Real(IntPtr res, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Imag(IntPtr res, IntPtr z);

        /// <summary>
        /// Returns 0 when the two complex values are equal; the equality operators only test for
        /// zero.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Cmp(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Set(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Neg(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Add_Mpfr(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Add(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Sub_Mpfr(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Sub(IntPtr res, IntPtr x, IntPtr y);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Mul_Mpfr(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Mul(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Div_Mpfr(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Div(IntPtr res, IntPtr x, IntPtr y);


        /// <summary>
        /// ArbPrec.Init runs before the native allocation so that the library is ready before any
        /// complex object is created; mpPtr stays IntPtr.Zero until then.
        /// </summary>
        void Init()
        {
            ArbPrec.Init();
            mpPtr = Lib_Mpfc_Init_Func();
        }

        // destructors link to C++ functions
        ~MpfrC()
        {
            // Runs on the finalizer thread and ties the native object's lifetime to this managed
            // wrapper, so the pointer must not be shared with another MpfrC.
            Lib_Mpfc_Clear(mpPtr);
        }

        // pointer to object in C++ memory map
        internal IntPtr mpPtr = IntPtr.Zero;

        public MpfrC()
        {
            Init();
        }

        /// <summary>
        /// Each read allocates a new Mpfr and copies the real part into it, so changing the
        /// returned value does not touch this number.
        /// </summary>
        public Mpfr real
        {
            get
            {
                Mpfr res = new Mpfr();
                Lib_Mpfc_Real(res.mpPtr, mpPtr);
                return res;
            }
        }

        /// <summary>
        /// Like real, each access creates a separate Mpfr holding a copy of the imaginary part.
        /// </summary>
        public Mpfr imag
        {
            get
            {
                Mpfr res = new Mpfr();
                Lib_Mpfc_Imag(res.mpPtr, mpPtr);
                return res;
            }
        }

        public override string ToString()
        {
            // Reads real and imag, so each call allocates two Mpfr objects; a value with parts 1
            // and 2 prints as "(" + "1" + ", " + "2" + ")".
            return "(" + real.ToString() + ", " + imag.ToString() + ")";
        }

        public string __str__()
        {
            return ToString();
        }

        /// <summary>
        /// Wraps the tuple text in a constructor-like form, so "(1, 2)" becomes "MpfrC('(1, 2)')".
        /// </summary>
        public string __repr__()
        {
            return "MpfrC('" + ToString() + "')";
        }

        /// <summary>
        /// Mixed-type comparisons convert the dynamic side with mcplx.t and then reuse the
        /// MpfrC-to-MpfrC operator.
        /// </summary>
        public static bool operator ==(dynamic x, MpfrC y)
        {
            return (mcplx.t(x) == y);
        }
        public static bool operator ==(MpfrC x, dynamic y)
        {
            return (x == mcplx.t(y));
        }
        public static bool operator !=(dynamic x, MpfrC y)
        {
            return (mcplx.t(x) != y);
        }
        public static bool operator !=(MpfrC x, dynamic y)
        {
            return (x != mcplx.t(y));
        }

        public static bool operator ==(MpfrC m1, MpfrC m2)
        {
            // Handles null before any pointer is used: two nulls are equal, and one null against
            // an object is unequal.
            if (m1 is null || m2 is null) return m1 is null && m2 is null;
            return (Lib_Mpfc_Cmp(m1.mpPtr, m2.mpPtr) == 0);
        }

        public static bool operator !=(MpfrC m1, MpfrC m2)
        {
            // Mirrors == exactly, so x != y is always the negation of x == y, including the null
            // cases.
            if (m1 is null || m2 is null) return !(m1 is null && m2 is null);
            return (Lib_Mpfc_Cmp(m1.mpPtr, m2.mpPtr) != 0);
        }

        public static MpfrC operator +(MpfrC m1)
        {
            // Copies into a new native object instead of returning m1, so the result owns separate
            // memory.
            MpfrC nR = new MpfrC();
            Lib_Mpfc_Set(nR.mpPtr, m1.mpPtr);
            return nR;
        }

        public static MpfrC operator -(MpfrC m1)
        {
            MpfrC nR = new MpfrC();
            Lib_Mpfc_Neg(nR.mpPtr, m1.mpPtr);
            return nR;
        }

        /// <summary>
        /// The dynamic overloads convert the non-MpfrC operand with mcplx.t and pass to the MpfrC
        /// overload of the same operator.
        /// </summary>
        public static MpfrC operator +(MpfrC x, dynamic y)
        {
            return x + mcplx.t(y);
        }
        public static MpfrC operator +(dynamic x, MpfrC y)
        {
            return mcplx.t(x) + y;
        }
        /// <summary>
        /// A real Mpfr operand goes straight to the native mixed-type routine, without first being
        /// promoted to a complex value.
        /// </summary>
        public static MpfrC operator +(MpfrC x, Mpfr y)
        {
            MpfrC nR = new MpfrC();
            Lib_Mpfc_Add_Mpfr(nR.mpPtr, x.mpPtr, y.mpPtr);
            return nR;
        }

        public static MpfrC operator +(MpfrC x, MpfrC y)
        {
            MpfrC nR = new MpfrC();
            Lib_Mpfc_Add(nR.mpPtr, x.mpPtr, y.mpPtr);
            return nR;
        }

        public static MpfrMatC operator +(MpfrC m2, MpfrMat M1)
        {
            MpfrMatC nR = new MpfrMatC();
            // The scalar is turned into a matrix so that both operands reach the Eigen call as
            // matrix handles.
            MpfrMatC M2 = mcplx.mat_t(m2);
            MpfrMatC M1_ = mcplx.mat_t(M1);
            // The first two arguments are the same in every matrix overload. Only the opcode after
            // the result pointer differs: 7 for +, 8 for -, 9 for * and 10 for /. The matrix is
            // passed before the scalar matrix, but for / the scalar comes first.
            Interop.Lib_Eigen_BasicArithmetic(1, 15, nR.mpPtr, 7, M1_.mpPtr, M2.mpPtr);
            return nR;
        }
        public static MpfrMatC operator +(MpfrC m2, MpfrMatC M1)
        {
            MpfrMatC nR = new MpfrMatC();
            MpfrMatC M2 = mcplx.mat_t(m2);
            // M1 is already complex, so only the scalar needs converting.
            Interop.Lib_Eigen_BasicArithmetic(1, 15, nR.mpPtr, 7, M1.mpPtr, M2.mpPtr);
            return nR;
        }

        public static MpfrC operator -(MpfrC x, dynamic y)
        {
            return x - mcplx.t(y);
        }
        public static MpfrC operator -(dynamic x, MpfrC y)
        {
            return mcplx.t(x) - y;
        }
        public static MpfrC operator -(MpfrC x, Mpfr y)
        {
            MpfrC nR = new MpfrC();
            Lib_Mpfc_Sub_Mpfr(nR.mpPtr, x.mpPtr, y.mpPtr);
            return nR;
        }

        public static MpfrC operator -(MpfrC x, MpfrC y)
        {
            MpfrC nR = new MpfrC();
            Lib_Mpfc_Sub(nR.mpPtr, x.mpPtr, y.mpPtr);
            return nR;
        }
        public static MpfrMatC operator -(MpfrC m2, MpfrMat M1)
        {
            MpfrMatC nR = new MpfrMatC();
            MpfrMatC M2 = mcplx.mat_t(m2);
            MpfrMatC M1_ = mcplx.mat_t(M1);
            Interop.Lib_Eigen_BasicArithmetic(1, 15, nR.mpPtr, 8, M1_.mpPtr, M2.mpPtr);
            // The matrix goes in first, so the native difference is matrix minus scalar; negating
            // it gives scalar minus matrix, e.g. 5 - [1, 2] is computed as -([1, 2] - 5) = [4, 3].
            return -nR;
        }
        public static MpfrMatC operator -(MpfrC m2, MpfrMatC M1)
        {
            MpfrMatC nR = new MpfrMatC();
            MpfrMatC M2 = mcplx.mat_t(m2);
            Interop.Lib_Eigen_BasicArithmetic(1, 15, nR.mpPtr, 8, M1.mpPtr, M2.mpPtr);
            // Same negation as the real-matrix overload, because the operand order is the same.
            return -nR;
        }

        public static MpfrC operator *(MpfrC x, dynamic y)
        {
            return x * mcplx.t(y);
        }
        public static MpfrC operator *(dynamic x, MpfrC y)
        {
            return mcplx.t(x) * y;
        }
        public static MpfrC operator *(MpfrC x, Mpfr y)
        {
            MpfrC nR = new MpfrC();
            Lib_Mpfc_Mul_Mpfr(nR.mpPtr, x.mpPtr, y.mpPtr);
            return nR;
        }
        public static MpfrC operator *(MpfrC x, MpfrC y)
        {
            MpfrC nR = new MpfrC();
            Lib_Mpfc_Mul(nR.mpPtr, x.mpPtr, y.mpPtr);
            return nR;
        }
        public static MpfrMatC operator *(MpfrC m2, MpfrMat M1)
        {
            MpfrMatC nR = new MpfrMatC();
            MpfrMatC M2 = mcplx.mat_t(m2);
            MpfrMatC M1_ = mcplx.mat_t(M1);
            // Same call shape as addition with opcode 9.
            Interop.Lib_Eigen_BasicArithmetic(1, 15, nR.mpPtr, 9, M1_.mpPtr, M2.mpPtr);
            return nR;
        }
        public static MpfrMatC operator *(MpfrC m2, MpfrMatC M1)
        {
            MpfrMatC nR = new MpfrMatC();
            MpfrMatC M2 = mcplx.mat_t(m2);
            Interop.Lib_Eigen_BasicArithmetic(1, 15, nR.mpPtr, 9, M1.mpPtr, M2.mpPtr);
            return nR;
        }

        public static MpfrC operator /(MpfrC x, dynamic y)
        {
            return x / mcplx.t(y);
        }
        public static MpfrC operator /(dynamic x, MpfrC y)
        {
            return mcplx.t(x) / y;
        }
        public static MpfrC operator /(MpfrC x, Mpfr y)
        {
            MpfrC nR = new MpfrC();
            Lib_Mpfc_Div_Mpfr(nR.mpPtr, x.mpPtr, y.mpPtr);
            return nR;
        }
        public static MpfrC operator /(MpfrC x, MpfrC y)
        {
            MpfrC nR = new MpfrC();
            Lib_Mpfc_Div(nR.mpPtr, x.mpPtr, y.mpPtr);
            return nR;
        }
        public static MpfrMatC operator /(MpfrC m2, MpfrMat M1)
        {
            MpfrMatC nR = new MpfrMatC();
            MpfrMatC M2 = mcplx.mat_t(m2);
            MpfrMatC M1_ = mcplx.mat_t(M1);
            // Unlike the other matrix overloads, the scalar matrix M2 is the first operand here,
            // so its order matches m2 / M1 and no correction is applied afterwards.
            Interop.Lib_Eigen_BasicArithmetic(1, 15, nR.mpPtr, 10, M2.mpPtr, M1_.mpPtr);
            return nR;
        }
    }
}
