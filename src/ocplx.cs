namespace FixedPrecNet
{
    /// <summary>Helpers of OctupleC: t, t(re, im), constants and the polar parts.</summary>
    public class ocplx : FixedCplxFuncs<OctupleC, Octuple>
    {
        public static Octuple abs(object z) { OctupleC c = t(z); return oreal.hypot(c.real, c.imag); }
        public static Octuple fabs(object z) => abs(z);
        /// <summary>z / |z|, and 0 for z = 0.</summary>
        public static OctupleC sign(object z) { OctupleC c = t(z); return c == 0 ? zero : c / abs(c); }
        public static Octuple phase(object z) { OctupleC c = t(z); return oreal.atan2(c.imag, c.real); }
        public static OctupleC conj(object z) { OctupleC c = t(z); return t(c.real, -c.imag); }
    }
}
