/*
 * Exposes complex inverse trigonometric and inverse hyperbolic functions by forwarding each one to
 * a native routine. Each SingleC overload creates a fresh result value and passes its native
 * pointer, plus the input's pointer, to the matching import. It then returns that result, and the
 * input is only read. Each object overload first converts its argument with scplx.t and then calls
 * the SingleC overload of the same name.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;
namespace ArbPrecNet {
    public partial class sflintc {
		/// <summary>
		/// Each import uses the cdecl calling convention and takes the output pointer first, then
		/// the input pointer.
		/// </summary>
		[DllImport ("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SCplx_Acb_Asec (IntPtr res, IntPtr x);
		[DllImport ("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SCplx_Acb_Acot (IntPtr res, IntPtr x);
		[DllImport ("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SCplx_Acb_Asinh (IntPtr res, IntPtr x);
		[DllImport ("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SCplx_Acb_Acosh (IntPtr res, IntPtr x);
		[DllImport ("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SCplx_Acb_Atanh (IntPtr res, IntPtr x);
		[DllImport ("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SCplx_Acb_Acsch (IntPtr res, IntPtr x);
		[DllImport ("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Lib_SCplx_Acb_Asech (IntPtr res, IntPtr x);

		/// <summary>
		/// The dynamic cast defers the choice of scplx.t overload to run time, based on the
		/// argument's actual type. A type with no matching overload throws at that point rather
		/// than failing at compile time.
		/// </summary>
		public static SingleC acsc(object x) {return acsc(scplx.t((dynamic)x));}

		public static SingleC asec(SingleC x) {
            // A fresh SingleC gives the native call its own storage to write into, so the input x
            // is not overwritten. x must not be null, because its mpPtr is read.
            SingleC ret=new SingleC();
            Lib_SCplx_Acb_Asec(ret.mpPtr, x.mpPtr);
			return ret;
		}
		public static SingleC asec(object x) {return asec(scplx.t((dynamic)x));}

		public static SingleC acot(SingleC x) {
            SingleC ret=new SingleC();
            Lib_SCplx_Acb_Acot(ret.mpPtr, x.mpPtr);
			return ret;
		}
		public static SingleC acot(object x) {return acot(scplx.t((dynamic)x));}

		public static SingleC asinh(SingleC x) {
            SingleC ret=new SingleC();
            Lib_SCplx_Acb_Asinh(ret.mpPtr, x.mpPtr);
			return ret;
		}
		public static SingleC asinh(object x) {return asinh(scplx.t((dynamic)x));}

		public static SingleC acosh(SingleC x) {
            SingleC ret=new SingleC();
            Lib_SCplx_Acb_Acosh(ret.mpPtr, x.mpPtr);
			return ret;
		}
		public static SingleC acosh(object x) {return acosh(scplx.t((dynamic)x));}

		public static SingleC atanh(SingleC x) {
            SingleC ret=new SingleC();
            Lib_SCplx_Acb_Atanh(ret.mpPtr, x.mpPtr);
			return ret;
		}
		public static SingleC atanh(object x) {return atanh(scplx.t((dynamic)x));}

		public static SingleC acsch(SingleC x) {
            SingleC ret=new SingleC();
            Lib_SCplx_Acb_Acsch(ret.mpPtr, x.mpPtr);
			return ret;
		}
		public static SingleC acsch(object x) {return acsch(scplx.t((dynamic)x));}

		public static SingleC asech(SingleC x) {
            SingleC ret=new SingleC();
            Lib_SCplx_Acb_Asech(ret.mpPtr, x.mpPtr);
			return ret;
		}
    }
}
