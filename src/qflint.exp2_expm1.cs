/*
 * Exposes exponential and logarithm functions on Quadruple values by calling exports of the native
 * ArbPrecNetGCCK8 library. Each Quadruple overload allocates a new result object and hands the
 * native function raw pointers: first the result's mpPtr as the destination, then the inputs'
 * mpPtr values. The native code writes the value into that destination, and the wrapper returns
 * the result object. The dynamic overloads pass each argument through qreal.t and then dispatch to
 * the Quadruple overload of the same name.
 */
using FixedPrecNet;
using System;
using System.Numerics;

namespace ArbPrecNet
{
/***************************************** qflint class ************************************************/

#region qflint class
public partial class qflint
{

#region  Native C functions importation

#region Lib_QReal_Arb_Exp2

/// <summary>
/// The entry points use Cdecl, where the caller cleans up the stack. This attribute must match how
/// the native export was built, or each call can corrupt the stack. Every import takes the
/// destination pointer first and declares an Int32 return.
/// </summary>
[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl,    EntryPoint = "Lib_QReal_Arb_Exp2")]
internal static extern Int32 Lib_QReal_Arb_Exp2(System.IntPtr res, System.IntPtr x);
#endregion

#region Lib_QReal_Arb_Expm1

[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl,    EntryPoint = "Lib_QReal_Arb_Expm1")]
internal static extern Int32 Lib_QReal_Arb_Expm1(System.IntPtr res, System.IntPtr x);
#endregion

#region Lib_QReal_Arb_Exp10m1

[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl,    EntryPoint = "Lib_QReal_Arb_Exp10m1")]
internal static extern Int32 Lib_QReal_Arb_Exp10m1(System.IntPtr res, System.IntPtr x);
#endregion

#region Lib_QReal_Arb_Exp2m1

[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl,    EntryPoint = "Lib_QReal_Arb_Exp2m1")]
internal static extern Int32 Lib_QReal_Arb_Exp2m1(System.IntPtr res, System.IntPtr x);
#endregion

#region Lib_QReal_Arb_ExpRel

[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl,    EntryPoint = "Lib_QReal_Arb_ExpRel")]
internal static extern Int32 Lib_QReal_Arb_ExpRel(System.IntPtr res, System.IntPtr x);
#endregion

#region Lib_QReal_Arb_Logbase

/// <summary>
/// This is the only import with two inputs. Its pointer order is result, value, then base.
/// </summary>
[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl,    EntryPoint = "Lib_QReal_Arb_Logbase")]
internal static extern Int32 Lib_QReal_Arb_Logbase(System.IntPtr res, System.IntPtr x, System.IntPtr b);
#endregion

#region Lib_QReal_Arb_Log

[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl,    EntryPoint = "Lib_QReal_Arb_Log")]
internal static extern Int32 Lib_QReal_Arb_Log(System.IntPtr res, System.IntPtr x);
#endregion

#endregion
/***************************************************************************************************************************************/

#region  Long overloading of Real functions and Operators

/// <summary>
/// exp10(x) = 10 ^ x
/// </summary>
/// <param name="x"></param>
/// <returns></returns>
public static Quadruple exp10( dynamic x ) { return exp10( qreal.t( x ) ); }

/// <summary>
/// exp2(x) = 2^x
/// </summary>
/// <param name="x"></param>
/// <returns></returns>

public static Quadruple exp2( Quadruple x ) 
{ 
	// The result must be a fresh Quadruple so that its mpPtr points at storage the native call can
	// fill in. The same pattern repeats in every wrapper below.
	Quadruple res = new Quadruple();
	// The Int32 returned by the native call is not read, so the caller gets back only res.
	Lib_QReal_Arb_Exp2( res.mpPtr, x.mpPtr );
	return res;
 }
/// <summary>
/// When the argument's static type is Quadruple, the compiler picks the more specific Quadruple
/// overload. This dynamic overload is used only for other argument types, which qreal.t converts
/// first.
/// </summary>
public static Quadruple exp2( dynamic x ) { return exp2( qreal.t( x ) ); }

/// <summary>
/// expm1(x) = exp(x)-1.0
/// </summary>
/// <param name="x"></param>
/// <returns></returns>
public static Quadruple expm1(Quadruple x ) 
{ 
	Quadruple res = new Quadruple();
	Lib_QReal_Arb_Expm1( res.mpPtr, x.mpPtr );
	return res;
 }
public static Quadruple expm1( dynamic x ) { return expm1( qreal.t( x ) ); }

/// <summary>
/// exp10m1(x) = 10^x-1.0
/// </summary>
/// <param name="x"></param>
/// <returns></returns>
public static Quadruple exp10m1(Quadruple x ) 
{ 
	Quadruple res = new Quadruple();
	Lib_QReal_Arb_Exp10m1( res.mpPtr, x.mpPtr );
	return res;
 }
public static Quadruple exp10m1( dynamic x ) { return exp10m1( qreal.t( x ) ); }

/// <summary>
/// exp2m1(x) = exp2(x)-1.0
/// </summary>
/// <param name="x"></param>
/// <returns></returns>
public static Quadruple exp2m1(Quadruple x ) 
{
	Quadruple res = new Quadruple();
	Lib_QReal_Arb_Exp2m1( res.mpPtr, x.mpPtr );
	return res;
}
public static Quadruple exp2m1( dynamic x ) { return exp2m1( qreal.t( x ) ); }

/// <summary>
/// exprel(x) = (exp(x)-1.0)/x        {if (x==0.0) return 1.0}
/// </summary>
/// <param name="x"></param>
/// <returns></returns>
public static Quadruple exprel(Quadruple x ) 
{ 
	Quadruple res = new Quadruple();
	// This call and every other in the file rely on mpPtr of both objects staying valid for the
	// whole native call.
	Lib_QReal_Arb_ExpRel( res.mpPtr, x.mpPtr );
	return res;
 }
public static Quadruple exprel( dynamic x ) { return exprel( qreal.t( x ) ); }

/// <summary>
/// logbase(x, b) = ln(x) / ln(b)
/// </summary>
/// <param name="x"></param>
/// <param name="b"></param>
/// <returns></returns>
public static Quadruple logbase(Quadruple x, Quadruple b ) 
{
	Quadruple res = new Quadruple();
	// If x and b are swapped here, the native function gets them in the wrong roles and divides by
	// the wrong logarithm.
	Lib_QReal_Arb_Logbase( res.mpPtr, x.mpPtr, b.mpPtr );
	return res;
 }
/// <summary>
/// Both arguments are converted separately, so x and b may be of different types.
/// </summary>
public static Quadruple logbase( dynamic x, dynamic b ) { return logbase( qreal.t( x ), qreal.t( b ) ); }

/// <summary>
/// log(x) = ln(x)    [ Base e ]
/// </summary>
/// <param name="x"></param>
/// <returns></returns>
public static Quadruple log(Quadruple x ) 
{ 
	Quadruple res = new Quadruple();
	// The result is in base e. For other bases, callers use logbase.
	Lib_QReal_Arb_Log( res.mpPtr, x.mpPtr );
	return res;
 }
#endregion
}
#endregion

}
