namespace ArbPrecNet
{
    using FixedPrecNet;
    using System;
    using System.Numerics;

    /// <summary>
    /// All functions that use the <code>ereal</code> types
    /// </summary>
    public partial class eflint
    {
        /// <summary>
        /// This function wraps the corresponding Arb ball function.
        /// </summary> 
        /// <summary>
        /// This function wraps the corresponding Arb ball function.
        /// </summary> 
        /// <summary>
        /// This function wraps the corresponding Arb ball function.
        /// </summary> 
        /// <summary>
        /// This function wraps the corresponding Arb ball function.
        /// </summary> 
        /// <summary>
        /// Imaginary unit
        /// </summary> 
        public static ExtendedC onej { get { return FixedPrecNet.ecplx.onej; } }
        /// <summary>
        /// This function calculates the spherical Hankel function of the first kind.
        /// </summary> 
        public static ExtendedC sph_hankel_h1(int n, object x)
        {
            // The dynamic cast defers overload resolution to run time. The ereal.t overload is
            // picked from the actual type of x, and the sph_hankel_h1 overload from the type
            // ereal.t returns. A type with no matching ereal.t overload throws a
            // RuntimeBinderException here rather than failing at compile time.
            return sph_hankel_h1(n, FixedPrecNet.ereal.t((dynamic)x));
        }
        /// <summary>
        /// This function calculates the spherical Hankel function of the second kind
        /// </summary> 
        public static ExtendedC sph_hankel_h2(int n, Extended x)
        {
            // h2 = j_n(x) - i*y_n(x), the conjugate pairing of h1 = j_n + i*y_n. Boxing n and x to
            // object makes both Bessel calls bind to their object-typed overloads.
            return sph_bessel_jn((object)n, (object)x, false) - FixedPrecNet.ecplx.onej * sph_bessel_yn((object)n, (object)x, false);
        }
        /// <summary>
        /// This function calculates the spherical Hankel function of the second kind.
        /// </summary> 
        public static ExtendedC sph_hankel_h2(int n, object x)
        {
            // Resolved at run time as in sph_hankel_h1. If ereal.t returned a type other than
            // Extended, this call would bind back to this object overload again.
            return sph_hankel_h2(n, FixedPrecNet.ereal.t((dynamic)x));
        }
        /// <summary>
        /// Calculates the Airy function of the first kind.
        /// </summary> 
        /// <param name="x">the real func attribute of the Extended type</param>
        /// <param name="scaled">use of scaling</param> 
        public static Extended airy_ai(Extended x, bool scaled = false)
        {
            return aflint.ERealViaArbS1Bool1(aflint.airy_ai, x, scaled);
        }
        /// <summary>
        /// Calculates the Airy function of the first kind.
        /// </summary> 
        /// <param name="x">the real func attribute of the Extended type</param>
        /// <param name="scaled">use of scaling</param> 
        public static Extended airy_ai(object x, bool scaled = false)
        {
            // Run-time conversion as in sph_hankel_h1, after which the Extended overload does the
            // work and scaled is passed through unchanged.
            return airy_ai(FixedPrecNet.ereal.t((dynamic)x), scaled);
        }
        /// <summary>
        /// Calculates the derivative of the Airy function of the first kind.
        /// </summary> 
        /// <param name="x">the real func attribute of the Extended type</param>
        /// <param name="scaled">use of scaling</param> 
        public static Extended airy_ai_prime(Extended x, bool scaled = false)
        {
            return aflint.ERealViaArbS1Bool1(aflint.airy_ai_prime, x, scaled);
        }
        /// <summary>
        /// Calculates the derivative of the Airy function of the first kind.
        /// </summary> 
        /// <param name="x">the real func attribute of the Extended type</param>
        /// <param name="scaled">use of scaling</param> 
        public static Extended airy_ai_prime(object x, bool scaled = false)
        {
            return airy_ai_prime(FixedPrecNet.ereal.t((dynamic)x), scaled);
        }
        /// <summary>
        /// Calculates the Airy function of the second kind.
        /// </summary> 
        /// <param name="x">the real func attribute of the Extended type</param>
        /// <param name="scaled">use of scaling</param> 
        public static Extended airy_bi(Extended x, bool scaled = false)
        {
            return aflint.ERealViaArbS1Bool1(aflint.airy_bi, x, scaled);
        }
        /// <summary>
        /// Calculates the Airy function of the second kind.
        /// </summary> 
        /// <param name="x">the real func attribute of the Extended type</param>
        /// <param name="scaled">use of scaling</param> 
        public static Extended airy_bi(object x, bool scaled = false)
        {
            return airy_bi(FixedPrecNet.ereal.t((dynamic)x), scaled);
        }
        /// <summary>
        /// Calculates the derivative of the Airy function of the second kind.
        /// </summary> 
        /// <param name="x">the real func attribute of the Extended type</param>
        /// <param name="scaled">use of scaling</param> 
        public static Extended airy_bi_prime(Extended x, bool scaled = false)
        {
            return aflint.ERealViaArbS1Bool1(aflint.airy_bi_prime, x, scaled);
        }
        /// <summary>
        /// Calculates the derivative of the Airy function of the second kind.
        /// </summary> 
        /// <param name="x">the real func attribute of the Extended type</param>
        /// <param name="scaled">use of scaling</param> 
        public static Extended airy_bi_prime(object x, bool scaled = false)
        {
            return airy_bi_prime(FixedPrecNet.ereal.t((dynamic)x), scaled);
        }
        /// <summary>
        /// This function calculates the nth zero of the Airy function of the first kind
        /// </summary>
        public static Extended airy_ai_zero(int n)
        {
            Extended res = new Extended();
            // The native routine writes the zero into the memory behind res.mpPtr, so res must be
            // constructed before the call and stays referenced until it is returned. The Int32
            // status is not inspected.
            Lib_XReal_Arb_AiryAiZero(res.mpPtr, n);
            return res;
        }
        /// <summary>
        /// This function calculates the nth zero of the derivative of the Airy function of the first kind
        /// </summary>
        public static Extended airy_ai_prime_zero(int n)
        {
            Extended res = new Extended();
            // Same pattern as airy_ai_zero: the result is written through res.mpPtr and the
            // returned status is not inspected.
            Lib_XReal_Arb_AiryAiPrimeZero(res.mpPtr, n);
            return res;
        }
        /// <summary>
        /// This function calculates the nth zero of the Airy function of the second kind
        /// </summary>
        public static Extended airy_bi_zero(int n)
        {
            Extended res = new Extended();
            // Same pattern as airy_ai_zero: the result is written through res.mpPtr and the
            // returned status is not inspected.
            Lib_XReal_Arb_AiryBiZero(res.mpPtr, n);
            return res;
        }
        /// <summary>
        /// This function calculates the nth zero of the derivative of the Airy function of the second kind
        /// </summary>
        public static Extended airy_bi_prime_zero(int n)
        {
            Extended res = new Extended();
            // Same pattern as airy_ai_zero: the result is written through res.mpPtr and the
            // returned status is not inspected.
            Lib_XReal_Arb_AiryBiPrimeZero(res.mpPtr, n);
            return res;
        }
        /// <summary>
        /// This function calculates the Kelvin function of the first kind.
        /// </summary>
        public static Extended kelvin_ber(Extended v, Extended x, bool scaled = false)
        {
            // Both arguments are promoted to complex values and evaluated by the complex routine.
            // Only the real part is kept, and any imaginary part of the complex result is dropped.
            return eflintc.kelvin_ber(FixedPrecNet.ecplx.t(v), FixedPrecNet.ecplx.t(x), scaled).real;
        }
    }
}
