/*
 * Complex sph_bessel_yn passes aflintc.sph_bessel_yn as a cb1SArbC2SBool delegate to
 * DCplxViaArbCS2Bool1, together with n, x and scaled.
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
        public static Complex sph_bessel_yn(Complex n, Complex x, bool scaled = false)
        {
            return aflintc.DCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.sph_bessel_yn),n,x,scaled);
        }
    }//class
}//namespace
