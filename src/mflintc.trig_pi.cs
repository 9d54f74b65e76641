using System.Numerics;

namespace ArbPrecNet
{
    public partial class mflintc
    {
/// <summary>
/// Each wrapper makes a new MpfrC for the result and has the native routine write into it, so the
/// argument x is only read and never overwritten.
/// </summary>
public static MpfrC sec(MpfrC x)
{
	MpfrC cy_fl = new MpfrC();
	// The output pointer goes first and the input second; swapping them would write the result
	// into x.
	mflintc.Lib_Mpfc_Acb_Sec(cy_fl.mpPtr, x.mpPtr);

	return cy_fl;}


/// <summary>
/// A caller passing a statically typed MpfrC binds to the overload above, so only other argument
/// types reach this one.
/// </summary>
public static MpfrC sec(dynamic x)
{
	return mflintc.sec(mflintc.t(x));}

public static MpfrC csc(MpfrC x)
{
	MpfrC cy_fl = new MpfrC();
	mflintc.Lib_Mpfc_Acb_Csc(cy_fl.mpPtr, x.mpPtr);

	return cy_fl;}


public static MpfrC csc(dynamic x)
{
	return mflintc.csc(mflintc.t(x));}

public static MpfrC sinc(MpfrC x)
{
	MpfrC cy_fl = new MpfrC();
	mflintc.Lib_Mpfc_Acb_Sinc(cy_fl.mpPtr, x.mpPtr);

	return cy_fl;}


public static MpfrC sinc(dynamic x)
{
	return mflintc.sinc(mflintc.t(x));}

public static MpfrC sinpi(MpfrC x)
{
	MpfrC cy_fl = new MpfrC();
	mflintc.Lib_Mpfc_Acb_SinPi(cy_fl.mpPtr, x.mpPtr);

	return cy_fl;}


public static MpfrC sinpi(dynamic x)
{
	return mflintc.sinpi(mflintc.t(x));}

public static MpfrC cospi(MpfrC x)
{
	MpfrC cy_fl = new MpfrC();
	mflintc.Lib_Mpfc_Acb_CosPi(cy_fl.mpPtr, x.mpPtr);

	return cy_fl;}


public static MpfrC cospi(dynamic x)
{
	return mflintc.cospi(mflintc.t(x));}

public static MpfrC tanpi(MpfrC x)
{
	MpfrC cy_fl = new MpfrC();
	mflintc.Lib_Mpfc_Acb_TanPi(cy_fl.mpPtr, x.mpPtr);

	return cy_fl;}


public static MpfrC tanpi(dynamic x)
{
	return mflintc.tanpi(mflintc.t(x));}

public static MpfrC cotpi(MpfrC x)
{
	MpfrC cy_fl = new MpfrC();
	mflintc.Lib_Mpfc_Acb_CotPi(cy_fl.mpPtr, x.mpPtr);

	return cy_fl;}


public static MpfrC cotpi(dynamic x)
{
	return mflintc.cotpi(mflintc.t(x));}

public static MpfrC cscpi(MpfrC x)
{
	MpfrC cy_fl = new MpfrC();
	mflintc.Lib_Mpfc_Acb_CscPi(cy_fl.mpPtr, x.mpPtr);

	return cy_fl;}


public static MpfrC cscpi(dynamic x)
{
	return mflintc.cscpi(mflintc.t(x));}

public static MpfrC secpi(MpfrC x)
{
	MpfrC cy_fl = new MpfrC();
	mflintc.Lib_Mpfc_Acb_SecPi(cy_fl.mpPtr, x.mpPtr);

	return cy_fl;
}
	}
}
