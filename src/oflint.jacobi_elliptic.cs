using System;
using FixedPrecNet;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
	public partial class oflint
	{
		/// <summary>
		/// All entry points use Cdecl and take the result pointer first, followed by x and then k;
		/// the declaration order must match the native signature exactly.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Lib_OReal_Arb_JacobiDN(IntPtr res, IntPtr x, IntPtr k);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Lib_OReal_Arb_JacobiNS(IntPtr res, IntPtr x, IntPtr k);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Lib_OReal_Arb_JacobiNC(IntPtr res, IntPtr x, IntPtr k);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Lib_OReal_Arb_JacobiND(IntPtr res, IntPtr x, IntPtr k);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention=CallingConvention.Cdecl)]
		internal static extern void Lib_OReal_Arb_JacobiSC(IntPtr res, IntPtr x, IntPtr k);

		public static Octuple jacobi_cn(Octuple x, Octuple k)
		{
			Octuple res = new Octuple();
			oflint.Lib_OReal_Arb_JacobiCN(res.mpPtr, x.mpPtr, k.mpPtr);
			return res;
		}

		/// <summary>
		/// computes the jacobi cn-function of real arguments x and k, in particular
		/// x can also be inf.
		/// </summary>
		public static Octuple jacobi_cn(dynamic x, dynamic k)
		{

			// The dynamic overload converts both arguments with oreal.t and then re-dispatches;
			// because the converted values are not dynamic, overload resolution picks the Octuple
			// version instead of recursing into this one.
			return oflint.jacobi_cn(oreal.t(x), oreal.t(k));
		}


		/// <summary>
		/// computes the jacobi dn-function of real arguments x and k, in particular
		/// x can also be inf.
		/// </summary>
		public static Octuple jacobi_dn(Octuple x, Octuple k)
		{
			Octuple res = new Octuple();

			// The native routine writes into res.mpPtr, so res must be a freshly allocated
			// Octuple; passing x or k as the result would overwrite an input during the call.
			oflint.Lib_OReal_Arb_JacobiDN(res.mpPtr, x.mpPtr, k.mpPtr);
			return res;
		}

		/// <summary>
		/// computes the jacobi dn-function of real arguments x and k, in particular
		/// x can also be inf.
		/// </summary>
		public static Octuple jacobi_dn(dynamic x, dynamic k)
		{

			// Any conversion failure in oreal.t surfaces here before native code runs, so the
			// native routine only ever receives Octuple pointers.
			return oflint.jacobi_dn(oreal.t(x), oreal.t(k));
		}


		/// <summary>
		/// computes the jacobi ns-function of real arguments x and k, in particular
		/// x can also be inf.
		/// </summary>
		public static Octuple jacobi_ns(Octuple x, Octuple k)
		{
			Octuple res = new Octuple();

			oflint.Lib_OReal_Arb_JacobiNS(res.mpPtr, x.mpPtr, k.mpPtr);
			return res;
		}

		/// <summary>
		/// computes the jacobi ns-function of real arguments x and k, in particular
		/// x can also be inf.
		/// </summary>
		public static Octuple jacobi_ns(dynamic x, dynamic k)
		{

			return oflint.jacobi_ns(oreal.t(x), oreal.t(k));
		}


		/// <summary>
		/// computes the jacobi nc-function of real arguments x and k, in particular
		/// x can also be inf.
		/// </summary>
		public static Octuple jacobi_nc(Octuple x, Octuple k)
		{
			Octuple res = new Octuple();

			oflint.Lib_OReal_Arb_JacobiNC(res.mpPtr, x.mpPtr, k.mpPtr);
			return res;
		}

		/// <summary>
		/// computes the jacobi nc-function of real arguments x and k, in particular
		/// x can also be inf.
		/// </summary>
		public static Octuple jacobi_nc(dynamic x, dynamic k)
		{

			return oflint.jacobi_nc(oreal.t(x), oreal.t(k));
		}


		/// <summary>
		/// computes the jacobi nd-function of real arguments x and k, in particular
		/// x can also be inf.
		/// </summary>
		public static Octuple jacobi_nd(Octuple x, Octuple k)
		{
			Octuple res = new Octuple();

			oflint.Lib_OReal_Arb_JacobiND(res.mpPtr, x.mpPtr, k.mpPtr);
			return res;
		}

		/// <summary>
		/// computes the jacobi nd-function of real arguments x and k, in particular
		/// x can also be inf.
		/// </summary>
		public static Octuple jacobi_nd(dynamic x, dynamic k)
		{

			return oflint.jacobi_nd(oreal.t(x), oreal.t(k));
		}


		/// <summary>
		/// computes the jacobi sc-function of real arguments x and k, in particular
		/// x can also be inf.
		/// </summary>
		public static Octuple jacobi_sc(Octuple x, Octuple k)
		{
			Octuple res = new Octuple();

			oflint.Lib_OReal_Arb_JacobiSC(res.mpPtr, x.mpPtr, k.mpPtr);
			return res;
		}

	}
}
