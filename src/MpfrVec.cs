/*
 * Wraps a block of arbitrary-precision numbers held by the native library, addressed through one
 * handle. Each constructor calls ArbPrec.Init before allocating, sizing elements by
 * ArbPrec.GetDps. The finalizer releases the native block. Size and the indexer query or copy
 * individual elements through that handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public class MpfrVec
    {
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr Lib_Mpfr_StateInit_Func_N(Int32 N,uint digits);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_StateClear(IntPtr AnyPtr);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_Mpfr_StateGetSize(ref Int32 result, IntPtr MatrixPtr_source);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_StateGetCoeff(IntPtr result, Int32 row, IntPtr MatrixPtr_source,uint digits);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfr_StateSetCoeff(IntPtr MatrixPtr_result, IntPtr in1, Int32 row,uint digits);

        /// <summary>
        /// Native handle owned by this instance; it is public, so other wrappers can pass it
        /// straight to native calls.
        /// </summary>
        public IntPtr mpPtr = IntPtr.Zero;
        public MpfrVec()
        {
            ArbPrec.Init();
            // Default vector holds one element.
            mpPtr = Lib_Mpfr_StateInit_Func_N(1, ArbPrec.GetDps());
        }
        public MpfrVec(int N )
        {
            ArbPrec.Init();
            mpPtr = Lib_Mpfr_StateInit_Func_N(N, ArbPrec.GetDps());
        }
        ~MpfrVec()
        {
            // Release happens only at finalization; no Dispose path exists.
            Lib_Mpfr_StateClear(mpPtr);
        }
        public int Size{
            get{
                int temp = 0;
                // The count arrives through the ref argument; the native return value is ignored.
                Lib_Mpfr_StateGetSize(ref temp, mpPtr);
                return(temp);
            }
        }
        public Mpfr this[int row_i]
        {
            get 
            {
                // Each read fills a fresh Mpfr, so callers get an independent value.
                Mpfr result = new Mpfr();
                Lib_Mpfr_StateGetCoeff(result.mpPtr, row_i, mpPtr, ArbPrec.GetDps());
                return (result);
            }
            set 
            {
                // Precision is read at call time, not fixed at construction.
                Lib_Mpfr_StateSetCoeff(mpPtr,value.mpPtr, row_i,ArbPrec.GetDps());
            }
        }
    }
    
}
