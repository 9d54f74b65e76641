using System.Numerics;
using FixedPrecNet;
using System;

// eflintc  Extended Library Functions for Complex numbers Acb

namespace ArbPrecNet
{
public partial class eflintc
{
#if !MSLINUX
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#else
    [System.Runtime.InteropServices.DllImport("libeprecnet.so", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#endif
        internal static extern int Lib_XCplx_Acb_CotPi(IntPtr res, IntPtr x);
#if !MSLINUX
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#else
    [System.Runtime.InteropServices.DllImport("libeprecnet.so", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#endif
        internal static extern int Lib_XCplx_Acb_CscPi(IntPtr res, IntPtr x);
#if !MSLINUX
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#else
    [System.Runtime.InteropServices.DllImport("libeprecnet.so", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#endif
        internal static extern int Lib_XCplx_Acb_SecPi(IntPtr res, IntPtr x);
#if !MSLINUX
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#else
    [System.Runtime.InteropServices.DllImport("libeprecnet.so", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#endif
        internal static extern int Lib_XCplx_Acb_SincPi(IntPtr res, IntPtr x);
#if !MSLINUX
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#else
    [System.Runtime.InteropServices.DllImport("libeprecnet.so", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#endif
        internal static extern void Lib_XCplx_Acb_Cosh(IntPtr res, IntPtr x);

#if !MSLINUX
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#else
    [System.Runtime.InteropServices.DllImport("libeprecnet.so", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#endif
        internal static extern void Lib_XCplx_Acb_Sinh(IntPtr res, IntPtr x);


#if !MSLINUX
    [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#else
    [System.Runtime.InteropServices.DllImport("libeprecnet.so", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
#endif
        internal static extern void Lib_XCplx_Acb_Tanh(IntPtr res, IntPtr x);


    public static ExtendedC tanpi(dynamic x)
    {
        return tanpi(ecplx.t(x));
    }

    public static ExtendedC cotpi(ExtendedC x)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_CotPi(res.mpPtr, x.mpPtr);
        return res;
    }

    public static ExtendedC cotpi(dynamic x)
    {
        return cotpi(ecplx.t(x));
    }

    public static ExtendedC cscpi(ExtendedC x)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_CscPi(res.mpPtr, x.mpPtr);
        return res;
    }

    public static ExtendedC cscpi(dynamic x)
    {
        return cscpi(ecplx.t(x));
    }

    public static ExtendedC secpi(ExtendedC x)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_SecPi(res.mpPtr, x.mpPtr);
        return res;
    }

    public static ExtendedC secpi(dynamic x)
    {
        return secpi(ecplx.t(x));
    }

    public static ExtendedC sincpi(ExtendedC x)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_SincPi(res.mpPtr, x.mpPtr);
        return res;
    }
    public static ExtendedC sincpi(dynamic x)
    {
        return sincpi(ecplx.t(x));
    }

    public static ExtendedC cosh(ExtendedC x)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_Cosh(res.mpPtr, x.mpPtr);
        return res;
    }

    public static ExtendedC cosh(dynamic x)
    {
        return cosh(ecplx.t(x));
    }
    
    public static ExtendedC sinh(ExtendedC x)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_Sinh(res.mpPtr, x.mpPtr);
        return res;
    }
    public static ExtendedC sinh(dynamic x)
    {
        return sinh(ecplx.t(x));
    }

    public static ExtendedC tanh(ExtendedC x)
    {
        ExtendedC res = new ExtendedC();
        Lib_XCplx_Acb_Tanh(res.mpPtr, x.mpPtr);
        return res;
    }

}
}
