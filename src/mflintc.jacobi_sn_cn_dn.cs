/*
 * Wraps native Jacobi elliptic function routines for MpfrC values. Each typed method creates a new
 * MpfrC and passes its pointer, with those of x and k, to a native call that writes the result
 * into it. The dynamic overloads pass both arguments through t and then call the typed method of
 * the same name.
 */
namespace ArbPrecNet
{
	public partial class mflintc
	{
		static public MpfrC jacobi_sn(dynamic x, dynamic k)
		{
			return jacobi_sn(t(x), t(k));
		}

		static public MpfrC jacobi_cn(MpfrC x, MpfrC k)
		{
			// A new result object on each call; the native routine stores its value through
			// vRes.mpPtr instead of returning it.
			MpfrC vRes = new MpfrC();
			Lib_Mpfc_Acb_JacobiCN(vRes.mpPtr, x.mpPtr, k.mpPtr);
			return vRes;
		}


		/// <summary>
		/// Overload resolution picks this for arguments not statically typed as MpfrC.
		/// </summary>
		static public MpfrC jacobi_cn(dynamic x, dynamic k)
		{
			return jacobi_cn(t(x), t(k));
		}

		static public MpfrC jacobi_dn(MpfrC x, MpfrC k)
		{
			MpfrC vRes = new MpfrC();
			Lib_Mpfc_Acb_JacobiDN(vRes.mpPtr, x.mpPtr, k.mpPtr);
			return vRes;
		}


		static public MpfrC jacobi_dn(dynamic x, dynamic k)
		{
			return jacobi_dn(t(x), t(k));
		}

		static public MpfrC jacobi_ns(MpfrC x, MpfrC k)
		{
			MpfrC vRes = new MpfrC();
			Lib_Mpfc_Acb_JacobiNS(vRes.mpPtr, x.mpPtr, k.mpPtr);
			return vRes;
		}

		static public MpfrC jacobi_ns(dynamic x, dynamic k)
		{
			return jacobi_ns(t(x), t(k));
		}

		static public MpfrC jacobi_nc(MpfrC x, MpfrC k)
		{
			MpfrC vRes = new MpfrC();
			Lib_Mpfc_Acb_JacobiNC(vRes.mpPtr, x.mpPtr, k.mpPtr);
			return vRes;
		}

		static public MpfrC jacobi_nc(dynamic x, dynamic k)
		{
			return jacobi_nc(t(x), t(k));
		}

		static public MpfrC jacobi_nd(MpfrC x, MpfrC k)
		{
			MpfrC vRes = new MpfrC();
			Lib_Mpfc_Acb_JacobiND(vRes.mpPtr, x.mpPtr, k.mpPtr);
			return vRes;
		}

	}

	}
