/*
 * Complex bessel_kv_prime delegates to aflintc.bessel_kv_prime through DCplxViaArbCS2Bool1, and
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
        public static Complex bessel_kv_prime(Complex nu, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.bessel_kv_prime),nu,x,scaled);
        }
        public static Complex bessel_kv_prime(object nu, object x, bool scaled = false)
        {
            // Both calls are resolved at runtime, so an argument type that dcplx.t has no overload
            // for throws here instead of failing to compile.
            return bessel_kv_prime(dcplx.t((dynamic)nu), dcplx.t((dynamic)x), scaled);
        }
    }//class
}//namespace
