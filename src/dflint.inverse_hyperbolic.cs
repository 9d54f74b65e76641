/*
 * Computes inverse hyperbolic functions, arccotangent, gamma and reciprocal gamma of a double by
 * calling native entry points through P/Invoke with the Cdecl calling convention. Each double
 * overload first calls ArbPrec.Init, then passes the input and a result slot by reference, and
 * returns whatever the native routine left in that slot. Each dynamic overload passes its argument
 * through dreal.t and forwards the result to the matching double overload, so every path ends in
 * the same native call.
 */
using System.Collections.Generic;using System;using FixedPrecNet;using System.Dynamic;using System.Globalization;using System.Text;using System.Numerics;namespace ArbPrecNet { public partial class dflint { [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="Lib_FReal_Arb_Acot")]internal static extern int Lib_FReal_Arb_Acot(ref double res, ref double x);[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="Lib_FReal_Arb_Asinh")]internal static extern int Lib_FReal_Arb_Asinh(ref double res, ref double x);[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="Lib_FReal_Arb_Acosh")]internal static extern int Lib_FReal_Arb_Acosh(ref double res, ref double x);[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="Lib_FReal_Arb_Atanh")]internal static extern int Lib_FReal_Arb_Atanh(ref double res, ref double x);[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="Lib_FReal_Arb_Acsch")]internal static extern int Lib_FReal_Arb_Acsch(ref double res, ref double x);[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="Lib_FReal_Arb_Asech")]internal static extern int Lib_FReal_Arb_Asech(ref double res, ref double x);[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="Lib_FReal_Arb_Acoth")]internal static extern int Lib_FReal_Arb_Acoth(ref double res, ref double x);[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="Lib_FReal_Arb_Gamma")]internal static extern int Lib_FReal_Arb_Gamma(ref double res, ref double x);[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll",CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint="Lib_FReal_Arb_Rgamma")]internal static extern int Lib_FReal_Arb_Rgamma(ref double res, ref double x);public  static double acot(double x){ ArbPrec.Init();double res = 0;Lib_FReal_Arb_Acot(ref res,ref x);return res;}
/// <summary>
/// Because x is dynamic, the call to dreal.t is bound at run time and its result is statically
/// dynamic, so the call to acot is also bound at run time, using the actual type of that result.
/// </summary>
public  static double acot(dynamic x)
{return acot(dreal.t(x));}

/// <summary>
/// The variable res starts at 0 and is passed by reference so the native routine can write the
/// answer into it; for example, asinh(1.0) returns the value stored in res after the call.
/// </summary>
public  static double asinh(double x){ ArbPrec.Init();double res = 0;Lib_FReal_Arb_Asinh(ref res,ref x);return res;}
public  static double asinh(dynamic x)
{return asinh(dreal.t(x));}

/// <summary>
/// ArbPrec.Init runs on every call, before the native routine is invoked, so callers need no
/// separate setup step.
/// </summary>
public  static double acosh(double x){ ArbPrec.Init();double res = 0;Lib_FReal_Arb_Acosh(ref res,ref x);return res;}
public  static double acosh(dynamic x)
{return acosh(dreal.t(x));}

/// <summary>
/// The input is passed by reference only to match the native signature, and the caller's value is a
/// copy, so the native routine cannot change it.
/// </summary>
public  static double atanh(double x){ ArbPrec.Init();double res = 0;Lib_FReal_Arb_Atanh(ref res,ref x);return res;}
public  static double atanh(dynamic x)
{return atanh(dreal.t(x));}

public  static double acsch(double x){ ArbPrec.Init();double res = 0;Lib_FReal_Arb_Acsch(ref res,ref x);return res;}
public  static double acsch(dynamic x)
{return acsch(dreal.t(x));}

public  static double asech(double x){ ArbPrec.Init();double res = 0;Lib_FReal_Arb_Asech(ref res,ref x);return res;}
public  static double asech(dynamic x)
{return asech(dreal.t(x));}

public  static double acoth(double x){ ArbPrec.Init();double res = 0;Lib_FReal_Arb_Acoth(ref res,ref x);return res;}
public  static double acoth(dynamic x)
{return acoth(dreal.t(x));}

/// <summary>
/// This follows the same steps as the inverse hyperbolic overloads above: ArbPrec.Init, then the
/// native call, then the return of res.
/// </summary>
public  static double gamma(double x){ ArbPrec.Init();double res = 0;Lib_FReal_Arb_Gamma(ref res,ref x);return res;}
public  static double gamma(dynamic x)
{return gamma(dreal.t(x));}

/// <summary>
/// This method accepts only a double and follows the same steps: ArbPrec.Init, then the native call
/// that writes into res.
/// </summary>
public  static double rgamma(double x){ ArbPrec.Init();double res = 0;Lib_FReal_Arb_Rgamma(ref res,ref x);return res;}
 } }
