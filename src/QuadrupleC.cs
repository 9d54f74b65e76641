/*
 * A 113-bit complex: parts are read out as Quadruple values, and Quadruple reals are lifted back
 * through FromReal.
 */
using System;

namespace FixedPrecNet
{
    /// <summary>A complex of two Quadruple parts (113 bits).</summary>
    public sealed class QuadrupleC : FixedCplx<QuadrupleC, Quadruple>
    {
        public QuadrupleC() : base(113) { }

        /// <summary>
        /// get copies one part of this handle into the new Quadruple.
        /// </summary>
        private protected override Quadruple Part(Action<IntPtr, IntPtr> get) => Quadruple.From(p => get(p, mpPtr));
        private protected override QuadrupleC Lift(Quadruple x) => FromReal(x.mpPtr);
    }
}
