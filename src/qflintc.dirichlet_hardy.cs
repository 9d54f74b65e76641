/*
 * Exposes native complex special functions on QuadrupleC values: Dirichlet eta, eta minus one,
 * beta and lambda, the Hardy Z and theta functions, zeta zeros by index, and the 0F1
 * hypergeometric function. Each typed wrapper creates a new QuadrupleC and passes its mpPtr to the
 * native routine as the output, along with the inputs' pointers. It then returns that object. Each
 * dynamic overload first passes its argument through t(typeof(qcplx), k) and then forwards the
 * result to the typed overload of the same name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using FixedPrecNet;
namespace ArbPrecNet
{
	public partial class qflintc
	{
		/// <summary>
		/// Each import below uses the Cdecl convention and takes the output pointer first, followed
		/// by the input pointers, all from the same native library.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_DirichletEta")]
		internal static extern void Lib_QCplx_Acb_DirichletEta(IntPtr res, IntPtr tau);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_DirichletEtam1")]
		internal static extern void Lib_QCplx_Acb_DirichletEtam1(IntPtr res, IntPtr tau);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_DirichletBeta")]
		internal static extern void Lib_QCplx_Acb_DirichletBeta(IntPtr res, IntPtr tau);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_DirichletLambda")]
		internal static extern void Lib_QCplx_Acb_DirichletLambda(IntPtr res, IntPtr tau);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_HardyZ")]
		internal static extern void Lib_QCplx_Acb_HardyZ(IntPtr res, IntPtr tau);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_HardyTheta")]
		internal static extern void Lib_QCplx_Acb_HardyTheta(IntPtr res, IntPtr tau);

		/// <summary>
		/// Unlike the other imports, this one takes its argument as a plain int index rather than
		/// as a pointer to a number.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_ZetaZero_ui")]
		internal static extern int Lib_QCplx_Acb_ZetaZero_ui(IntPtr res, int n);

		[DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QCplx_Acb_Hypgeom0F1")]
		internal static extern int Lib_QCplx_Acb_Hypgeom0F1(IntPtr res, IntPtr a, IntPtr x);

		public static QuadrupleC riemann_xi(dynamic k)
		{
			// Because k is dynamic, this call is bound at run time, and the overload it reaches
			// depends on the runtime type of the value that t returns.
			return riemann_xi(t(typeof(qcplx), k));
		}

		public static QuadrupleC dirichlet_eta(QuadrupleC tau)
		{
			// A new object receives the output, so the returned value never shares storage with
			// tau.
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_DirichletEta(res.mpPtr, tau.mpPtr);
			return res;
		}

		public static QuadrupleC dirichlet_eta(dynamic k)
		{
			// This is the same run-time forwarding pattern that every dynamic overload in this
			// class follows.
			return dirichlet_eta(t(typeof(qcplx), k));
		}

		public static QuadrupleC dirichlet_etam1(QuadrupleC tau)
		{
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_DirichletEtam1(res.mpPtr, tau.mpPtr);
			return res;
		}

		public static QuadrupleC dirichlet_etam1(dynamic k)
		{
			return dirichlet_etam1(t(typeof(qcplx), k));
		}

		public static QuadrupleC dirichlet_beta(QuadrupleC tau)
		{
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_DirichletBeta(res.mpPtr, tau.mpPtr);
			return res;
		}

		public static QuadrupleC dirichlet_beta(dynamic k)
		{
			return dirichlet_beta(t(typeof(qcplx), k));
		}

		public static QuadrupleC dirichlet_lambda(QuadrupleC tau)
		{
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_DirichletLambda(res.mpPtr, tau.mpPtr);
			return res;
		}

		public static QuadrupleC dirichlet_lambda(dynamic k)
		{
			return dirichlet_lambda(t(typeof(qcplx), k));
		}

		public static QuadrupleC hardy_z(QuadrupleC tau)
		{
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_HardyZ(res.mpPtr, tau.mpPtr);
			return res;
		}

		public static QuadrupleC hardy_z(dynamic k)
		{
			return hardy_z(t(typeof(qcplx), k));
		}

		public static QuadrupleC hardy_theta(QuadrupleC tau)
		{
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_HardyTheta(res.mpPtr, tau.mpPtr);
			return res;
		}

		public static QuadrupleC hardy_theta(dynamic k)
		{
			return hardy_theta(t(typeof(qcplx), k));
		}

		public static QuadrupleC zeta_zero(int n)
		{
			// The index n goes to the native routine unchanged, and the routine fills res in
			// place.
			QuadrupleC res = new QuadrupleC();
			Lib_QCplx_Acb_ZetaZero_ui(res.mpPtr, n);
			return res;
		}

		public static QuadrupleC hyperg_0f1(QuadrupleC a, QuadrupleC x)
		{
			QuadrupleC res = new QuadrupleC();
			// The argument order a, then x, must match the import's parameter order, because both
			// arguments are plain pointers and a swap would not be caught when the code is
			// compiled.
			Lib_QCplx_Acb_Hypgeom0F1(res.mpPtr, a.mpPtr, x.mpPtr);
			return res;
		}
	}
}
