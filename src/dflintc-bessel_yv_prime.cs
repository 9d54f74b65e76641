/*
 * Complex bessel_yv_prime delegates to aflintc.bessel_yv_prime through DCplxViaArbCS2Bool1, and
 * the object overload converts its arguments and forwards them.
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
        public static Complex bessel_yv_prime(Complex nu, Complex x, bool scaled = false)
        {
            // The cb1SArbC2SBool delegate must match the signature of aflintc.bessel_yv_prime, and
            // nu, x and scaled are passed on unchanged.
            return aflintc.DCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.bessel_yv_prime),nu,x,scaled);
        }
        public static Complex bessel_yv_prime(object nu, object x, bool scaled = false)
        {
            return bessel_yv_prime(dcplx.t((dynamic)nu), dcplx.t((dynamic)x), scaled);
        }
    }//class
}//namespace
