/*
 * Exposes several incomplete-beta style functions by forwarding to exported functions of a native
 * library. Each Octuple overload creates a new Octuple, passes its mpPtr together with the inputs'
 * mpPtr values to the matching native entry point, and returns it. The dynamic overloads convert
 * each argument with oreal.t and forward to the typed overload of the same name.
 */
using System;
using System.Runtime.InteropServices;
using FixedPrecNet;
using System.Runtime.CompilerServices;

namespace ArbPrecNet
{   public partial class oflint {

    //spherical_y FUNCTION
    public static OctupleC spherical_y(dynamic n, dynamic m, dynamic theta, dynamic phi)
    {
      // Because the arguments are dynamic, the call to spherical_y is bound at run time from the
      // types that oreal.t returns.
      return (spherical_y(oreal.t(n), oreal.t(m), oreal.t(theta), oreal.t(phi)));
    }

    //beta_lower FUNCTION
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int
      Lib_OReal_Arb_BetaLower
      (IntPtr res, IntPtr a, IntPtr b, IntPtr x);

    public static Octuple beta_lower(Octuple a, Octuple b, Octuple x)
    {
      // The native function takes res.mpPtr as its first argument, so res is created before the
      // call to supply that pointer.
      Octuple res = new Octuple();
      Lib_OReal_Arb_BetaLower(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
      return (res);
    }
    public static Octuple beta_lower(dynamic a, dynamic b, dynamic x)
    {
      // Converts each argument with oreal.t, then forwards to beta_lower with run-time binding.
      return (beta_lower(oreal.t(a), oreal.t(b), oreal.t(x)));
    }

    //ibeta FUNCTION
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int
      Lib_OReal_Arb_Ibeta
      (IntPtr res, IntPtr a, IntPtr b, IntPtr x);

    public static Octuple ibeta(Octuple a, Octuple b, Octuple x)
    {
      // A new res is built on every call, so no result object is shared between calls.
      Octuple res = new Octuple();
      Lib_OReal_Arb_Ibeta(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
      return (res);
    }
    public static Octuple ibeta(dynamic a, dynamic b, dynamic x)
    {
      return (ibeta(oreal.t(a), oreal.t(b), oreal.t(x)));
    }

    //ibetac FUNCTION
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int
      Lib_OReal_Arb_Ibetac
      (IntPtr res, IntPtr a, IntPtr b, IntPtr x);

    public static Octuple ibetac(Octuple a, Octuple b, Octuple x)
    {
      Octuple res = new Octuple();
      Lib_OReal_Arb_Ibetac(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
      return (res);
    }
    public static Octuple ibetac(dynamic a, dynamic b, dynamic x)
    {
      return (ibetac(oreal.t(a), oreal.t(b), oreal.t(x)));
    }

    //ibeta_prime FUNCTION
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int
      Lib_OReal_Arb_IbetaPrime
      (IntPtr res, IntPtr a, IntPtr b, IntPtr x);

    public static Octuple ibeta_prime(Octuple a, Octuple b, Octuple x)
    {
      // Follows the same pattern as beta_lower and ibeta: create res, pass all four pointers to
      // the native call, return res.
      Octuple res = new Octuple();
      Lib_OReal_Arb_IbetaPrime(res.mpPtr, a.mpPtr, b.mpPtr, x.mpPtr);
      return (res);
    }

    }

}
