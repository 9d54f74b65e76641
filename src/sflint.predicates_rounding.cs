/*
 * Gives sflint a set of number-classification, integer-range and rounding functions, each of which
 * hands its argument straight to the sreal method of the same name and returns that result
 * unchanged. Float overloads bind to sreal at compile time. Object overloads cast to dynamic, so
 * the sreal overload is picked at run time from the argument's actual type.
 */
using System;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {
		/// <summary>
		/// Only an object form exists here, so even a float argument goes through the dynamic
		/// dispatch path.
		/// </summary>
		public static bool isnumber(object x)
		{
           return sreal.isnumber((dynamic)x);
		}
		public static bool isregular(float x)
		{
           return sreal.isregular(x);
		}
		/// <summary>
		/// If sreal has no overload that accepts the argument's runtime type, the dynamic call
		/// fails at run time rather than at compile time.
		/// </summary>
		public static bool isregular(object x)
		{
           return sreal.isregular((dynamic)x);
		}
		public static bool isnormal(float x)
		{
           return sreal.isnormal(x);
		}
		public static bool isnormal(object x)
		{
           return sreal.isnormal((dynamic)x);
		}
		public static bool isunordered(float x, float y)
		{
           return sreal.isunordered(x,y);
		}
		public static bool isunordered(object x, object y)
		{
           return sreal.isunordered((dynamic)x,(dynamic)y);
		}
	    public static bool fitsint32(float x)
        {
           return sreal.fitsint32(x);
        }
	    public static bool fitsint32(object x)
        {
           return sreal.fitsint32((dynamic)x);
        }
	    public static bool fitsint64(float x)
        {
           return sreal.fitsint64(x);
        }
	    public static bool fitsint64(object x)
        {
           return sreal.fitsint64((dynamic)x);
        }
		public static float nearbyint(float x)
		{
            return sreal.nearbyint(x);
		}
		/// <summary>
		/// The dynamic result is converted to float at run time, so the sreal overload chosen must
		/// return something convertible to float.
		/// </summary>
		public static float nearbyint(object x)
		{
           return sreal.nearbyint((dynamic)x);
		}

		public static float rint(float x)
		{
            return sreal.rint(x);
		}
		public static float rint(object x)
		{
           return sreal.rint((dynamic)x);
		}
		/// <summary>
		/// The return value is narrowed to int by this method's signature, while llrint returns
		/// long.
		/// </summary>
		public static int lrint(float x)
		{
            return sreal.lrint(x);
		}
		public static int lrint(object x)
		{
           return sreal.lrint((dynamic)x);
		}
		public static long llrint(float x)
		{
            return sreal.llrint(x);
		}
		public static long llrint(object x)
		{
           return sreal.llrint((dynamic)x);
		}
		public static float ceil(float x)
		{
            return sreal.ceil(x);
		}
		public static float ceil(object x)
		{
           return sreal.ceil((dynamic)x);
		}

		public static float floor(float x)
		{
            return sreal.floor(x);
		}
		public static float floor(object x)
		{
           return sreal.floor((dynamic)x);
		}
		public static float trunc(float x)
		{
            return sreal.trunc(x);
		}
		public static float trunc(object x)
		{
           return sreal.trunc((dynamic)x);
		}


		public static float round(float x)
		{       
            return sreal.round(x);
		}
		public static float round(object x)
		{       
           return sreal.round((dynamic)x);
		}
		/// <summary>
		/// Unlike the other rounding functions, lround has only a float overload in this file.
		/// </summary>
		public static int lround(float x)
		{       
            return sreal.lround(x);
		}
    }
}
