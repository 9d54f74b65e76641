using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class mflint
    {
        /// <summary>
        /// Tests if @x is an integer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfr_Isinteger(IntPtr x);

    }
}
