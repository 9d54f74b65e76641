/*
 * Exposes native arbitrary-precision routines as static methods on eflint: power of one-plus minus
 * one, sine, cosine, tangent, cotangent, secant and cosecant. Each Extended overload creates a new
 * Extended and passes its mpPtr handle as the output, with the argument handles after it, to a
 * Cdecl export of ArbPrecNetGCCK8.dll. It then returns that new object. The dynamic overloads
 * convert their arguments with ereal.t and forward to the overload with the same name.
 */
using System;
using FixedPrecNet;

namespace ArbPrecNet {
public partial class eflint {

    /// <summary>
    /// Every native export here takes the destination handle first and the input handles after it,
    /// and returns an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",
         CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_Pow1pm1(nint res, nint x, nint y);

    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",
         CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_Sin(nint res, nint x);

    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",
         CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_Cos(nint res, nint x);

    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_Tan(nint res, nint x);

    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_Cot(nint res, nint x);

    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_Sec(nint res, nint x);

    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    internal static extern int Lib_XReal_Arb_Csc(nint res, nint x);


    /// <summary>
    /// Both arguments go through ereal.t before the call, so callers can pass values that are not
    /// yet Extended.
    /// </summary>
    public static Extended pow1p(dynamic x, dynamic y)
    {
        return eflint.pow1p(ereal.t(x), ereal.t(y));
    }
    public static Extended pow1pm1(Extended x, Extended y)
    {
        // A fresh Extended is made on each call, and its handle is the destination the native
        // routine writes into.
        Extended result = new Extended();
        Lib_XReal_Arb_Pow1pm1(result.mpPtr, x.mpPtr, y.mpPtr);
        return result;
    }

    /// <summary>
    /// Converts x and y with ereal.t and forwards them to pow1pm1 in the same order.
    /// </summary>
    public static Extended pow1pm1(dynamic x, dynamic y)
    {
        return eflint.pow1pm1(ereal.t(x), ereal.t(y));
    }

    public static Extended sin(Extended x)
    {
        Extended result = new Extended();
        Lib_XReal_Arb_Sin(result.mpPtr, x.mpPtr);
        return result;
    }

    /// <summary>
    /// Same conversion path as the other dynamic overloads: ereal.t first, then the Extended
    /// version.
    /// </summary>
    public static Extended sin(dynamic x)
    {
        return eflint.sin(ereal.t(x));
    }

    public static Extended cos(Extended x)
    {
        Extended result = new Extended();
        Lib_XReal_Arb_Cos(result.mpPtr, x.mpPtr);
        return result;
    }

    public static Extended cos(dynamic x)
    {
        return eflint.cos(ereal.t(x));
    }

    public static Extended tan(Extended x)
    {
        Extended result = new Extended();
        Lib_XReal_Arb_Tan(result.mpPtr, x.mpPtr);
        return result;
    }

    public static Extended tan(dynamic x)
    {
        return eflint.tan(ereal.t(x));
    }

    public static Extended cot(Extended x)
    {
        Extended result = new Extended();
        Lib_XReal_Arb_Cot(result.mpPtr, x.mpPtr);
        return result;
    }

    public static Extended cot(dynamic x)
    {
        return eflint.cot(ereal.t(x));
    }

    public static Extended sec(Extended x)
    {
        Extended result = new Extended();
        Lib_XReal_Arb_Sec(result.mpPtr, x.mpPtr);
        return result;
    }

    public static Extended sec(dynamic x)
    {
        return eflint.sec(ereal.t(x));
    }

    /// <summary>
    /// Follows the same pattern as the other Extended overloads: a new result, its handle passed
    /// first, then returned.
    /// </summary>
    public static Extended csc(Extended x)
    {
        Extended result = new Extended();
        Lib_XReal_Arb_Csc(result.mpPtr, x.mpPtr);
        return result;
    }
}

}
