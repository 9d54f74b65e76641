/*
 * Maps modular and Lerch-type special functions on octuple-precision complex numbers onto native
 * routines in ArbPrecNetGCCK8.dll. Each typed wrapper creates a new OctupleC, passes its native
 * pointer as the output slot, and passes the inputs' pointers after it. The dynamic overloads
 * convert every argument with ocplx.t and then hand off to the typed version.
 */
namespace ArbPrecNet
{
  using System.Runtime.InteropServices;
  using FixedPrecNet;

  public partial class oflintc
  {
    #region OFlint modular functions operating with octuples

    // Klein's j invariant implementation
    public static OctupleC klein_j(dynamic k) { return klein_j(ocplx.t(k)); }

    // Elliptic lambda function implementation
    public static OctupleC modular_lambda(OctupleC tau)
    {
      // The native routine does not return a value; it writes the lambda value into the memory
      // behind res.mpPtr, so res must exist before the call.
      OctupleC res = new OctupleC();
      Lib_OCplx_Acb_ModularLambda(res.mpPtr, tau.mpPtr);
      return (res);
    }

    public static OctupleC modular_lambda(dynamic k)
    {
      // Because k is dynamic, the nested call is bound at runtime on whatever ocplx.t returns.
      return (modular_lambda(ocplx.t(k)));
    }

    // Elliptic delta function implementation
    public static OctupleC modular_delta(OctupleC tau)
    {
      OctupleC res = new OctupleC();
      Lib_OCplx_Acb_ModularDelta(res.mpPtr, tau.mpPtr);
      return (res);
    }
    
    public static OctupleC modular_delta(dynamic k)
    {
      return (modular_delta(ocplx.t(k)));
    }
    
    // Lerch transcendent implementation
    public static OctupleC lerch_phi(OctupleC s, OctupleC z, OctupleC a)
    {
      OctupleC res = new OctupleC();
      Lib_OCplx_Acb_LerchPhi(res.mpPtr, s.mpPtr, z.mpPtr, a.mpPtr);
      return (res);
    }
    
    public static OctupleC lerch_phi(dynamic s, dynamic z, dynamic a)
    {
      // Each argument is converted separately, and the order s, z, a matches the order the native
      // routine expects.
      return (lerch_phi(ocplx.t(s), ocplx.t(z), ocplx.t(a)));
    }

    // Lerch zeta function implementation
    public static OctupleC lerch_zeta(OctupleC lambda1, OctupleC alpha, OctupleC s)
    {
      OctupleC res = new OctupleC();
      // Parameters go through in the order lambda1, alpha, s, unlike lerch_phi, where s comes
      // first.
      Lib_OCplx_Acb_LerchZeta(res.mpPtr, lambda1.mpPtr, alpha.mpPtr, s.mpPtr);
      return (res);
    }
      
    public static OctupleC lerch_zeta(dynamic lambda1, dynamic alpha, dynamic s)
    {
      return (lerch_zeta(ocplx.t(lambda1), ocplx.t(alpha), ocplx.t(s)));
    }
    
    // Polygamma function implementation
    public static OctupleC polygamma(OctupleC s, OctupleC z)
    {
      OctupleC res = new OctupleC();
      Lib_OCplx_Acb_Polygamma(res.mpPtr, s.mpPtr, z.mpPtr);
      return (res);
    }
    
    #endregion
    
    #region Helper functions for mappings of OFlint function to octuple context

    /// <summary>
    /// Each import takes raw native pointers taken from mpPtr and uses the Cdecl convention, with
    /// the output pointer always first.
    /// </summary>
    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OCplx_Acb_ModularLambda(nint res, nint tau);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Lib_OCplx_Acb_ModularDelta(nint res, nint tau);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OCplx_Acb_LerchPhi(nint res, nint s, nint z, nint a);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OCplx_Acb_LerchZeta(nint res, nint lambda1, nint alpha, nint s);

    [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Lib_OCplx_Acb_Polygamma(nint res, nint s, nint z);

    #endregion
  }
}
