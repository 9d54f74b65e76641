/*
 * Complex sph_bessel_jn hands aflintc.sph_bessel_jn, n, x and scaled to DCplxViaArbCS2Bool1, and
 * the object overload converts its arguments first.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using FixedPrecNet;
using static System.Math;
namespace ArbPrecNet
{
    public partial class dflintc
    { 
        public static Complex sph_bessel_jn(Complex n, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_jn),n,x,scaled);
        }
        public static Complex sph_bessel_jn(object n, object x, bool scaled = false)
        {
            // Both n and x go through dcplx.t, so n reaches the Complex overload as a Complex
            // value.
            return sph_bessel_jn(dcplx.t((dynamic)n), dcplx.t((dynamic)x), scaled);
        }

    }//class
}//namespace
