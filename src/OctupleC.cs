/*
 * A 237-bit complex: parts are read out as Octuple values, and Octuple reals are lifted back
 * through FromReal.
 */
using System;

namespace FixedPrecNet
{
    /// <summary>A complex of two Octuple parts (237 bits).</summary>
    public sealed class OctupleC : FixedCplx<OctupleC, Octuple>
    {
        public OctupleC() : base(237) { }

        /// <summary>
        /// get copies one part of this handle into the new Octuple.
        /// </summary>
        private protected override Octuple Part(Action<IntPtr, IntPtr> get) => Octuple.From(p => get(p, mpPtr));
        private protected override OctupleC Lift(Octuple x) => FromReal(x.mpPtr);
    }
}
