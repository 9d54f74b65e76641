/*
 * Complex bessel_iv_prime passes aflintc.bessel_iv_prime as a delegate to DCplxViaArbCS2Bool1, and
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
        public static Complex bessel_iv_prime(Complex nu, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.bessel_iv_prime),nu,x,scaled);
        }
        public static Complex bessel_iv_prime(object nu, object x, bool scaled = false)
        {
            // Casting to dynamic lets dcplx.t choose its overload by each argument's runtime type.
            return bessel_iv_prime(dcplx.t((dynamic)nu), dcplx.t((dynamic)x), scaled);
        }
    }//class
}//namespace
