/*
 * Exposes complex-valued functions that each forward to a native entry point in
 * ArbPrecNetGCCK8.dll, with names matching the Jacobi elliptic quotients. Each typed method
 * creates a fresh OctupleC and passes its mpPtr as the first native argument, followed by x and k.
 * The native function writes the result there, and the method returns that object. Overloads
 * taking dynamic arguments convert both arguments with ocplx.t and then call the typed method.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet {
	public partial class oflintc {
		/// <summary>
		/// The native functions use the cdecl convention and return nothing. All data moves through
		/// the three pointers, in the order result, argument, parameter.
		/// </summary>
		[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_JacobiND", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_OCplx_Acb_JacobiND(IntPtr res, IntPtr x, IntPtr k);
		[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_JacobiSC", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_OCplx_Acb_JacobiSC(IntPtr res, IntPtr x, IntPtr k);
		[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_JacobiSD", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_OCplx_Acb_JacobiSD(IntPtr res, IntPtr x, IntPtr k);
		[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_JacobiDC", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_OCplx_Acb_JacobiDC(IntPtr res, IntPtr x, IntPtr k);
		[DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_OCplx_Acb_JacobiDS", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Lib_OCplx_Acb_JacobiDS(IntPtr res, IntPtr x, IntPtr k);
		/// <summary>
		/// The result object must exist before the call because the native side fills its mpPtr in
		/// place. The inputs x and k are only passed as pointers for the native code to read.
		/// </summary>
		public static OctupleC jacobi_nc(OctupleC x, OctupleC k) {OctupleC res=new OctupleC();oflintc.Lib_OCplx_Acb_JacobiNC(res.mpPtr,x.mpPtr,k.mpPtr);return res;}
		/// <summary>
		/// Both arguments go through ocplx.t, so any value that conversion accepts can be passed,
		/// and the work is then done by the typed overload.
		/// </summary>
		public static OctupleC jacobi_nc(dynamic x, dynamic k) => oflintc.jacobi_nc(ocplx.t(x),ocplx.t(k));
		public static OctupleC jacobi_nd(OctupleC x, OctupleC k) {OctupleC res=new OctupleC();oflintc.Lib_OCplx_Acb_JacobiND(res.mpPtr,x.mpPtr,k.mpPtr);return res;}
		public static OctupleC jacobi_nd(dynamic x, dynamic k) => oflintc.jacobi_nd(ocplx.t(x),ocplx.t(k));
		public static OctupleC jacobi_sc(OctupleC x, OctupleC k) {OctupleC res=new OctupleC();oflintc.Lib_OCplx_Acb_JacobiSC(res.mpPtr,x.mpPtr,k.mpPtr);return res;}
		public static OctupleC jacobi_sc(dynamic x, dynamic k) => oflintc.jacobi_sc(ocplx.t(x),ocplx.t(k));
		public static OctupleC jacobi_sd(OctupleC x, OctupleC k) {OctupleC res=new OctupleC();oflintc.Lib_OCplx_Acb_JacobiSD(res.mpPtr,x.mpPtr,k.mpPtr);return res;}
		public static OctupleC jacobi_sd(dynamic x, dynamic k) => oflintc.jacobi_sd(ocplx.t(x),ocplx.t(k));
		public static OctupleC jacobi_dc(OctupleC x, OctupleC k) {OctupleC res=new OctupleC();oflintc.Lib_OCplx_Acb_JacobiDC(res.mpPtr,x.mpPtr,k.mpPtr);return res;}
		public static OctupleC jacobi_dc(dynamic x, dynamic k) => oflintc.jacobi_dc(ocplx.t(x),ocplx.t(k));
		/// <summary>
		/// The shape matches the other typed methods: it allocates a new result, makes the native
		/// call with (result, x, k) and returns the filled object.
		/// </summary>
		public static OctupleC jacobi_ds(OctupleC x, OctupleC k) {OctupleC res=new OctupleC();oflintc.Lib_OCplx_Acb_JacobiDS(res.mpPtr,x.mpPtr,k.mpPtr);return res;}
	}


}
