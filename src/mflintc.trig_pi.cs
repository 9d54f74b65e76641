/*
 * Exposes native complex trigonometric routines, including the pi-scaled variants, as static
 * methods that return MpfrC. Each MpfrC overload allocates a result, passes its pointer and the
 * input's pointer to the matching native function, and returns it. Each dynamic overload passes
 * its argument through t and forwards to the typed overload.
 */
using System.Numerics;

namespace ArbPrecNet
{
    public partial class mflintc
    {
public static MpfrC sec(MpfrC x)
{
	// A new object per call keeps the output separate from the argument, and the output pointer
	// goes first.
	MpfrC res = new MpfrC();
	mflintc.Lib_Mpfc_Acb_Sec(res.mpPtr, x.mpPtr);

	return res;}


/// <summary>
/// An argument typed MpfrC at compile time binds to the exact-type overload above; here the
/// overload is chosen at runtime from what t returns.
/// </summary>
public static MpfrC sec(dynamic x)
{
	return mflintc.sec(mflintc.t(x));}

public static MpfrC csc(MpfrC x)
{
	MpfrC res = new MpfrC();
	mflintc.Lib_Mpfc_Acb_Csc(res.mpPtr, x.mpPtr);

	return res;}


public static MpfrC csc(dynamic x)
{
	return mflintc.csc(mflintc.t(x));}

public static MpfrC sinc(MpfrC x)
{
	MpfrC res = new MpfrC();
	mflintc.Lib_Mpfc_Acb_Sinc(res.mpPtr, x.mpPtr);

	return res;}


public static MpfrC sinc(dynamic x)
{
	return mflintc.sinc(mflintc.t(x));}

public static MpfrC sinpi(MpfrC x)
{
	MpfrC res = new MpfrC();
	mflintc.Lib_Mpfc_Acb_SinPi(res.mpPtr, x.mpPtr);

	return res;}


public static MpfrC sinpi(dynamic x)
{
	return mflintc.sinpi(mflintc.t(x));}

public static MpfrC cospi(MpfrC x)
{
	MpfrC res = new MpfrC();
	mflintc.Lib_Mpfc_Acb_CosPi(res.mpPtr, x.mpPtr);

	return res;}


public static MpfrC cospi(dynamic x)
{
	return mflintc.cospi(mflintc.t(x));}

public static MpfrC tanpi(MpfrC x)
{
	MpfrC res = new MpfrC();
	mflintc.Lib_Mpfc_Acb_TanPi(res.mpPtr, x.mpPtr);

	return res;}


public static MpfrC tanpi(dynamic x)
{
	return mflintc.tanpi(mflintc.t(x));}

public static MpfrC cotpi(MpfrC x)
{
	MpfrC res = new MpfrC();
	mflintc.Lib_Mpfc_Acb_CotPi(res.mpPtr, x.mpPtr);

	return res;}


public static MpfrC cotpi(dynamic x)
{
	return mflintc.cotpi(mflintc.t(x));}

public static MpfrC cscpi(MpfrC x)
{
	MpfrC res = new MpfrC();
	mflintc.Lib_Mpfc_Acb_CscPi(res.mpPtr, x.mpPtr);

	return res;}


public static MpfrC cscpi(dynamic x)
{
	return mflintc.cscpi(mflintc.t(x));}

public static MpfrC secpi(MpfrC x)
{
	MpfrC res = new MpfrC();
	// The value returned is only what the native call writes into res.
	mflintc.Lib_Mpfc_Acb_SecPi(res.mpPtr, x.mpPtr);

	return res;
}
	}
}
