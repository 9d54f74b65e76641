using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class mflint
    {
        /// <summary>
        /// Tests if @x is one.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isone(IntPtr x);
    }
}
