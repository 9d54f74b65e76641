/*
 * The object overload of bessel_jv_prime converts both arguments with dcplx.t and forwards them,
 * with scaled unchanged, to the Complex overload.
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
        public static Complex bessel_jv_prime(object nu, object x, bool scaled = false)
        {
            return bessel_jv_prime(dcplx.t((dynamic)nu), dcplx.t((dynamic)x), scaled);
        }

    }//class
}//namespace
