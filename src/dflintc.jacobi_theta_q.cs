/*
 * Wraps native arbitrary-precision routines imported as elliptic RD and RJ and theta1 and theta2,
 * returning System.Numerics.Complex values. Each Complex overload calls ArbPrec.Init, wraps its
 * arguments and an empty result in fcplx_t, passes their mpPtr pointers to the cdecl import, and
 * reads the result's real and imaginary parts back. The dynamic overloads pass each argument
 * through t and forward to the matching overload.
 */
using System.Numerics;
using FixedPrecNet;
using static FixedPrecNet.dcplx;

namespace ArbPrecNet
{
		public partial class dflintc
		{
				[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Elliptic_RD(System.IntPtr res, System.IntPtr x1, System.IntPtr x2, System.IntPtr x3);
				[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Elliptic_RJ(System.IntPtr res, System.IntPtr x1, System.IntPtr x2, System.IntPtr x3, System.IntPtr x4);
				[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Theta1Q(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
				[System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)] internal static extern int Lib_FCplx_Acb_Theta2Q(System.IntPtr res, System.IntPtr x1, System.IntPtr x2);
				public static Complex elliptic_rg(dynamic x, dynamic y, dynamic z)
				{
						return elliptic_rg(t(x), t(y), t(z));
				}

				public static Complex elliptic_rd(Complex x, Complex y, Complex z)
				{
						fcplx_t resapc, x1, y1, z1;

						// Runs before any fcplx_t is built, so the library is set up before values
						// are created in it.
						ArbPrec.Init();

						// Default-constructed and filled by the native call through its pointer,
						// which is why it is read only after the call.
						resapc = new fcplx_t();
						x1 = new fcplx_t(x);
						y1 = new fcplx_t(y);
						z1 = new fcplx_t(z);

						// The argument order after the result pointer matches the import's x1, x2,
						// x3 parameters.
						Lib_FCplx_Acb_Elliptic_RD(resapc.mpPtr, x1.mpPtr, y1.mpPtr, z1.mpPtr);

						// Complex stores doubles, so the result is narrowed to double precision
						// here.
						return new Complex(resapc.real, resapc.imag);
				}

				public static Complex elliptic_rd(dynamic x, dynamic y, dynamic z)
				{
						return elliptic_rd(t(x), t(y), t(z));
				}

				public static Complex elliptic_rj(Complex x, Complex y, Complex z, Complex w)
				{
						fcplx_t resapc, x1, y1, z1, w1;

						ArbPrec.Init();

						resapc = new fcplx_t();
						x1 = new fcplx_t(x);
						y1 = new fcplx_t(y);
						z1 = new fcplx_t(z);
						w1 = new fcplx_t(w);

						Lib_FCplx_Acb_Elliptic_RJ(resapc.mpPtr, x1.mpPtr, y1.mpPtr, z1.mpPtr, w1.mpPtr);

						return new Complex(resapc.real, resapc.imag);
				}

				/// <summary>
				/// The fourth argument is named p here and w in the Complex overload, but it is
				/// passed in the same position.
				/// </summary>
				public static Complex elliptic_rj(dynamic x, dynamic y, dynamic z, dynamic p)
				{
						return elliptic_rj(t(x), t(y), t(z), t(p));
				}

				public static Complex jacobi_theta1(Complex x, Complex q)
				{
						fcplx_t resapc, x1, q1;

						ArbPrec.Init();

						resapc = new fcplx_t();
						x1 = new fcplx_t(x);
						q1 = new fcplx_t(q);

						// The argument x is passed before the nome q, matching the import's
						// parameter order.
						Lib_FCplx_Acb_Theta1Q(resapc.mpPtr, x1.mpPtr, q1.mpPtr);

						return new Complex(resapc.real, resapc.imag);
				}

				public static Complex jacobi_theta1(dynamic x, dynamic q)
				{
						return jacobi_theta1(t(x), t(q));
				}

				/// <summary>
				/// Same steps as jacobi_theta1, differing only in which import is called.
				/// </summary>
				public static Complex jacobi_theta2(Complex x, Complex q)
				{
						fcplx_t resapc, x1, q1;

						ArbPrec.Init();

						resapc = new fcplx_t();
						x1 = new fcplx_t(x);
						q1 = new fcplx_t(q);

						Lib_FCplx_Acb_Theta2Q(resapc.mpPtr, x1.mpPtr, q1.mpPtr);

						return new Complex(resapc.real, resapc.imag);
				}
		}
}
