/*
 * Wraps native Arb routines for the pi-scaled secant and sinc and for the hyperbolic functions.
 * Each typed method allocates a new Extended and passes its mpPtr as the destination for the
 * native call, and each dynamic overload converts its argument with ereal.t before calling the
 * typed version.
 */
using FixedPrecNet;
using System.Numerics;
using System.Runtime;
using System.Runtime.InteropServices.ComTypes;

namespace ArbPrecNet
{
    public partial class eflint
    {
        public static Extended secpi(dynamic x)
        {
            return secpi(ereal.t(x));
        }

        public static Extended sincpi(Extended x)
        {
            Extended e1 = new Extended();
            // The first pointer receives the result and the second is the input.
            Lib_XReal_Arb_SincPi(e1.mpPtr, x.mpPtr);
            return e1;
        }

        public static Extended sincpi(dynamic x)
        {
            return sincpi(ereal.t(x));
        }

//--Hyperbolic
public static Extended sinh(Extended x)
{
Extended e1 = new Extended();
Lib_XReal_Arb_Sinh(e1.mpPtr, x.mpPtr);
return e1;
}

public static Extended sinh(dynamic x)
{
// The conversion binds at runtime because x is dynamic.
return sinh(ereal.t(x));
}

public static Extended cosh(Extended x)
{
Extended e1 = new Extended();
Lib_XReal_Arb_Cosh(e1.mpPtr, x.mpPtr);
return e1;
}

public static Extended cosh(dynamic x)
{
return cosh(ereal.t(x));
}

public static Extended tanh(Extended x)
{
Extended e1 = new Extended();
Lib_XReal_Arb_Tanh(e1.mpPtr, x.mpPtr);
return e1;
}

public static Extended tanh(dynamic x)
{
return tanh(ereal.t(x));
}

public static Extended csch(Extended x)
{
Extended e1 = new Extended();
// csch(x) is 1/sinh(x), so the result at zero comes from the native routine.
Lib_XReal_Arb_Csch(e1.mpPtr, x.mpPtr);
return e1;
}

public static Extended csch(dynamic x)
{
return csch(ereal.t(x));
}

public static Extended sech(Extended x)
{
Extended e1 = new Extended();
Lib_XReal_Arb_Sech(e1.mpPtr, x.mpPtr);
return e1;
}

public static Extended sech(dynamic x)
{
return sech(ereal.t(x));
}

public static Extended coth(Extended x)
{
Extended e1 = new Extended();
// coth(x) is cosh(x)/sinh(x), so it shares csch's pole at zero.
Lib_XReal_Arb_Coth(e1.mpPtr, x.mpPtr);
return e1;
}
}
//End of class
}//End of namespace
