using System;
using System.Runtime.InteropServices;
using ArbPrecNet;

namespace FixedPrecNet
{
    /// <summary>A complex of two 24-bit parts, each read as a float.</summary>
    public sealed class SingleC : FixedCplx<SingleC, float>
    {
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Set_Mpfr(ref float res, IntPtr x);

        public SingleC() : base(24) { }

        private protected override float Part(Action<IntPtr, IntPtr> get)
        {
            // the part is exact at the working precision, and a 24-bit value is exact as a float
            Mpfr m = new Mpfr();
            get(m.mpPtr, mpPtr);
            float res = 0.0f;
            Lib_SReal_Set_Mpfr(ref res, m.mpPtr);
            return res;
        }
        private protected override SingleC Lift(float x) => Of(x);
    }
}
