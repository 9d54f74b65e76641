using System;
using System.Numerics;
using FixedPrecNet;
using sfloat16=FixedPrecNet.sreal;
using sfloat=System.Numerics.BigInteger;
using sbool=System.Boolean;
using sflags=System.UInt32;

namespace ArbPrecNet
{
    public partial class sflint
    {
		public static bool isnumber(object x)
		{
           // The cast to dynamic picks the sreal overload from the runtime type of x, not from
           // object. A null or an unsupported type fails only at run time, with a binder
           // exception.
           return sfloat16.isnumber((dynamic)x);
		}
		/// <summary>
		/// The float overloads bind at compile time. They skip the dynamic binder, so a float
		/// argument never takes the object path.
		/// </summary>
		public static bool isregular(float x)
		{
           return sfloat16.isregular(x);
		}
		public static bool isregular(object x)
		{
           return sfloat16.isregular((dynamic)x);
		}
		public static bool isnormal(float x)
		{
           return sfloat16.isnormal(x);
		}
		public static bool isnormal(object x)
		{
           return sfloat16.isnormal((dynamic)x);
		}
		public static bool isunordered(float x, float y)
		{
           return sfloat16.isunordered(x,y);
		}
		public static bool isunordered(object x, object y)
		{
           // Both arguments are bound together, so each mix of runtime types needs a matching
           // sreal overload.
           return sfloat16.isunordered((dynamic)x,(dynamic)y);
		}
	    public static bool fitsint32(float x)
        {
           return sfloat16.fitsint32(x);
        }
	    public static bool fitsint32(object x)
        {
           return sfloat16.fitsint32((dynamic)x);
        }
	    public static bool fitsint64(float x)
        {
           return sfloat16.fitsint64(x);
        }
	    public static bool fitsint64(object x)
        {
           return sfloat16.fitsint64((dynamic)x);
        }
		public static float nearbyint(float x)
		{
            return sfloat16.nearbyint(x);
		}
		public static float nearbyint(object x)
		{
           // The dynamic result is converted to float at run time. A result type with no
           // conversion to float throws here rather than failing to compile.
           return sfloat16.nearbyint((dynamic)x);
		}

		public static float rint(float x)
		{
            return sfloat16.rint(x);
		}
		public static float rint(object x)
		{
           return sfloat16.rint((dynamic)x);
		}
		public static int lrint(float x)
		{
            return sfloat16.lrint(x);
		}
		public static int lrint(object x)
		{
           // The result is converted to int at run time, so the same conversion rule applies as
           // for float.
           return sfloat16.lrint((dynamic)x);
		}
		public static long llrint(float x)
		{
            return sfloat16.llrint(x);
		}
		public static long llrint(object x)
		{
           return sfloat16.llrint((dynamic)x);
		}
		public static float ceil(float x)
		{
            return sfloat16.ceil(x);
		}
		public static float ceil(object x)
		{
           return sfloat16.ceil((dynamic)x);
		}

		public static float floor(float x)
		{
            return sfloat16.floor(x);
		}
		public static float floor(object x)
		{
           return sfloat16.floor((dynamic)x);
		}
		public static float trunc(float x)
		{
            return sfloat16.trunc(x);
		}
		public static float trunc(object x)
		{
           return sfloat16.trunc((dynamic)x);
		}


		public static float round(float x)
		{       
            return sfloat16.round(x);
		}
		public static float round(object x)
		{       
           return sfloat16.round((dynamic)x);
		}
		public static int lround(float x)
		{       
            return sfloat16.lround(x);
		}
    }
}
