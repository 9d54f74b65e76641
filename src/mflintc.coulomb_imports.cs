using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
#region AfLint Coulomb Functions
  public partial class mflintc
  {
    /// <summary>
    /// Calculates Coulomb G function
    /// </summary>
    /// <param name="res">out: A pointer to store the result (G)</param>
    /// <param name="l">in: The angular momentum of the Coulomb wave function</param>
    /// <param name="eta">in: The Sommerfeld parameter in the Coulomb wave equation</param>
    /// <param name="x">in: The independent variable in the Coulomb wave equation</param>
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfc_Acb_CoulombG", CallingConvention = CallingConvention.Cdecl)]
    static extern internal int Lib_Mpfc_Acb_CoulombG(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);

    /// <summary>
    /// Calculates Coulomb H+ function
    /// </summary>
    /// <param name="res">out: A pointer to store the result (H^+)</param>
    /// <param name="l">in: The angular momentum of the Coulomb wave function</param>
    /// <param name="eta">in: The Sommerfeld parameter in the Coulomb wave equation</param>
    /// <param name="x">in: The independent variable in the Coulomb wave equation</param>
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfc_Acb_CoulombHpos", CallingConvention = CallingConvention.Cdecl)]
    static extern internal int Lib_Mpfc_Acb_CoulombHpos(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);

    /// <summary>
    /// Calculates Coulomb H- function
    /// </summary>
    /// <param name="res">out: A pointer to store the result (H^-)</param>
    /// <param name="l">in: The angular momentum of the Coulomb wave function</param>
    /// <param name="eta">in: The Sommerfeld parameter in the Coulomb wave equation</param>
    /// <param name="x">in: The independent variable in the Coulomb wave equation</param>
    [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfc_Acb_CoulombHneg", CallingConvention = CallingConvention.Cdecl)]
    static extern internal int Lib_Mpfc_Acb_CoulombHneg(IntPtr res, IntPtr l, IntPtr eta, IntPtr x);
  }
#endregion // AfLint Coulomb Functions
}
