using System;
using System.Numerics;
using ArbPrecNet;

namespace FixedPrecNet
{
    /// <summary>
    /// The helpers of a fixed-precision complex T with parts read as R (scplx, ecplx, qcplx,
    /// ocplx derive from it): t, t(re, im) and the constants.
    /// </summary>
    public class FixedCplxFuncs<T, R> where T : FixedCplx<T, R>, new()
    {
        protected FixedCplxFuncs() { }

        /// <summary>Any real or complex number as T.</summary>
        public static T t(object x)
        {
            switch (x)
            {
                case T v: return v;
                case FixedNumber f when f.IsComplex: return FixedCplx<T, R>.From(p => MpfrC.Lib_Mpfc_Set(p, f.mpPtr));
                case MpfrC m: return FixedCplx<T, R>.From(p => MpfrC.Lib_Mpfc_Set(p, m.mpPtr));
                case Complex c: return t(c.Real, c.Imaginary);
                case ArbC a: return t(a.real, a.imag);
                default: return t(x, 0);
            }
        }

        /// <summary>The complex number re + i im, each part any real number.</summary>
        public static T t(object re, object im)
        {
            FixedNumber fre = re as FixedNumber, fim = im as FixedNumber;
            Mpfr mre = fre == null ? mreal.t(re) : null, mim = fim == null ? mreal.t(im) : null;
            return FixedCplx<T, R>.From(p => mcplx.Lib_Mpfc_Set_Mpfr_Mpfr(p, fre?.mpPtr ?? mre.mpPtr, fim?.mpPtr ?? mim.mpPtr));
        }

        public static string fmt(object x) => t(x).ToString();

        public static T zero => new T();
        public static T one => t(1, 0);
        public static T onej => t(0, 1);
    }
}
