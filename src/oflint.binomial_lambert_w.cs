/*
 * Provides binomial, falling-factorial, gamma-ratio and Lambert W functions on Octuple values.
 * Each two-argument Octuple overload hands the matching aflint function and its operands to
 * aflint.ORealViaArbS2. Each dynamic overload first converts its arguments with
 * FixedPrecNet.oreal.t and then forwards them. The Lambert W methods instead call native exports
 * directly, with the result written into a new Octuple.
 */
using System;
using Octuple = FixedPrecNet.Octuple;

namespace ArbPrecNet
{
    public partial class oflint
    {
		/// <summary>
		/// The argument goes through oreal.t before being forwarded, as in the other dynamic
		/// overloads.
		/// </summary>
		public static Octuple doublefactorial( dynamic x ) => oflint.doublefactorial( FixedPrecNet.oreal.t( x ) );

        public static Octuple falling_factorial( Octuple a, Octuple n ) => aflint.ORealViaArbS2( aflint.falling_factorial, a, n );
        public static Octuple falling_factorial( dynamic a, dynamic n ) => oflint.falling_factorial( FixedPrecNet.oreal.t( a ), FixedPrecNet.oreal.t( n ) );

        public static Octuple gamma_ratio( Octuple a, Octuple b ) => aflint.ORealViaArbS2( aflint.gamma_ratio, a, b );
        public static Octuple gamma_ratio( dynamic a, dynamic b ) => oflint.gamma_ratio( FixedPrecNet.oreal.t( a ), FixedPrecNet.oreal.t( b ) );

        public static Octuple gamma_delta_ratio( Octuple a, Octuple delta ) => aflint.ORealViaArbS2( aflint.gamma_delta_ratio, a, delta );
        public static Octuple gamma_delta_ratio( dynamic a, dynamic delta ) => oflint.gamma_delta_ratio( FixedPrecNet.oreal.t( a ), FixedPrecNet.oreal.t( delta ) );

        public static Octuple binomial( Octuple n, Octuple k ) => aflint.ORealViaArbS2( aflint.binomial, n, k );
        public static Octuple binomial( dynamic n, dynamic k ) => oflint.binomial( FixedPrecNet.oreal.t( n ), FixedPrecNet.oreal.t( k ) );

        #region LambertW

        /// <summary>
        /// The Cdecl convention must match the native export. res receives the result, and x is
        /// only read, both as raw pointers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll"/* gcc*/, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_OReal_Arb_LambertW0( 
            IntPtr res, IntPtr x );

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll"/* gcc*/, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal static extern int Lib_OReal_Arb_LambertWm1( 
            IntPtr res, IntPtr x );

        public static Octuple lambert_w0( Octuple x )
        {
            // This Octuple is created first so the native call has a buffer behind mpPtr to write
            // into.
            Octuple r = new Octuple();
            Lib_OReal_Arb_LambertW0( r.mpPtr, x.mpPtr );
            return r;
        }
        public static Octuple lambert_w0( dynamic x ) => oflint.lambert_w0( FixedPrecNet.oreal.t( x ) );

        public static Octuple lambert_wm1( Octuple x )
        {
            // Same pattern as lambert_w0, but it calls the W-1 branch entry point.
            Octuple r = new Octuple();
            Lib_OReal_Arb_LambertWm1( r.mpPtr, x.mpPtr );
            return r;
        }
        #endregion LambertW
    }
}
