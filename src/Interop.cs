using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    /// <summary>
    /// Native entries of the dense matrices. A matrix handle's kind is given by its GMITypes code:
    /// 1 ArbMat, 0 ArbMatC, 16 MpfrMat, 15 MpfrMatC.
    /// </summary>
    internal static class Interop
    {
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_Eigen_Init(int type);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_Clear(int type, IntPtr m);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_FromScalar(int type, IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_RealToComplex(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_Eigen_ToString(int type, IntPtr m);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_FreeString(IntPtr s);
        [DllImport("ArbPrecNetGCCK8", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Eigen_BasicArithmetic(int optype, int type, IntPtr res, int op, IntPtr a, IntPtr b);

        internal static void Lib_Eigen_BasicArithmetic(OpType optype, ArbRandShapeType type, IntPtr res, ArithmeticType op, IntPtr a, IntPtr b)
        {
            Lib_Eigen_BasicArithmetic((int)optype, (int)type, res, (int)op, a, b);
        }

        internal static string MatToString(int type, IntPtr m)
        {
            IntPtr s = Lib_Eigen_ToString(type, m);
            string text = Marshal.PtrToStringAnsi(s);
            Lib_Eigen_FreeString(s);
            return text;
        }
    }
}
