/*
 * A 64-bit complex: FixedCplx does all the arithmetic, and this class only reads a part as
 * Extended and lifts an Extended back.
 */
using System;

namespace FixedPrecNet
{
    /// <summary>A complex of two Extended parts (64 bits).</summary>
    public sealed class ExtendedC : FixedCplx<ExtendedC, Extended>
    {
        public ExtendedC() : base(64) { }

        private protected override Extended Part(Action<IntPtr, IntPtr> get) => Extended.From(p => get(p, mpPtr));
        private protected override ExtendedC Lift(Extended x) => FromReal(x.mpPtr);
    }
}
