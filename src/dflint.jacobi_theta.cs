/*
 * Exposes double-precision elliptic integrals and Jacobi theta functions on dflint by forwarding
 * to a native library through P/Invoke. Each double overload zeroes a result slot, calls
 * ArbPrec.Init, passes every argument by reference to its matching native entry point, and returns
 * what was written into the slot. Each dynamic overload converts its arguments with dreal.t and
 * casts the call's result to double.
 */
using System.Runtime.InteropServices;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class dflint
    {


        #region FLOAT
        /// <summary>
        /// Native library calls for elliptic integrals and theta functions
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_Elliptic_RJ", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Elliptic_RJ(
            ref double res,
            ref double x,
            ref double y,
            ref double z,
            ref double w);

        /// <summary>
        /// Each theta import takes the result slot first, then x and q, all as doubles by reference
        /// with the cdecl convention, so argument order must match the native side exactly.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_Theta1Q", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Theta1Q(
            ref double res,
            ref double x,
            ref double q);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_Theta2Q", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Theta2Q(
            ref double res,
            ref double x,
            ref double q);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_Theta3Q", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Theta3Q(
            ref double res,
            ref double x,
            ref double q);
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_FReal_Arb_Theta4Q", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_FReal_Arb_Theta4Q(
            ref double res,
            ref double x,
            ref double q);

        /// <summary>
        /// Elliptic integral RD
        /// </summary>
        public static double elliptic_rd(dynamic x, dynamic y, dynamic z)
        {
            // With dynamic arguments, both the dreal.t calls and this elliptic_rd call are bound
            // at run time, so the overload chosen depends on the type dreal.t actually returns.
            return (double)elliptic_rd(
                dreal.t(x), dreal.t(y), dreal.t(z));
        }

        /// <summary>
        /// Elliptic integral RJ
        /// </summary>
        public static double elliptic_rj(double x, double y, double z, double w)
        {
            // The result starts at 0.0 and goes by reference so the native routine can store its
            // value here.
            double res = 0.0;
            // ArbPrec.Init runs before every native call in this file.
            ArbPrec.Init();
            // x, y, z and w are value parameters, so passing them by ref lets the native code see
            // only these local copies, never the caller's variables.
            Lib_FReal_Arb_Elliptic_RJ(ref res

                , ref x
                , ref y
                , ref z
                , ref w
                );
            return res;
        }
        /// <summary>
        /// Elliptic integral RJ
        /// </summary>
        public static double elliptic_rj(dynamic x, dynamic y, dynamic z, dynamic w)
        {
            // The double cast turns the runtime-bound result back into a static double.
            return (double)elliptic_rj(
                dreal.t(x), dreal.t(y), dreal.t(z), dreal.t(w));
        }


        /// <summary>
        /// Theta functions
        /// </summary>
        public static double jacobi_theta1(double x, double q)
        {
            double res = 0.0;
            ArbPrec.Init();
            // Only x and q reach the native routine; res receives the theta1 value.
            Lib_FReal_Arb_Theta1Q(ref res
                , ref x
                , ref q

                );
            return res;
        }

        /// <summary>
        /// Theta functions
        /// </summary>
        public static double jacobi_theta1(dynamic x, dynamic q)
        {
            // Converts both arguments through dreal.t, then dispatches at run time.
            return (double)jacobi_theta1(dreal.t(x), dreal.t(q));
        }

        /// <summary>
        /// Follows the same pattern as jacobi_theta1, routed to the Theta2Q entry point.
        /// </summary>
        public static double jacobi_theta2(double x, double q)
        {
            double res = 0.0;
            ArbPrec.Init();
            Lib_FReal_Arb_Theta2Q(ref res
                , ref x
                , ref q

                );
            return res;
        }

        /// <summary>
        /// Theta functions
        /// </summary>
        public static double jacobi_theta2(dynamic x, dynamic q)
        {
            return (double)jacobi_theta2(dreal.t(x), dreal.t(q));
        }


        /// <summary>
        /// Same pattern again, using the Theta3Q entry point.
        /// </summary>
        public static double jacobi_theta3(double x, double q)
        {
            double res = 0.0;
            ArbPrec.Init();
            Lib_FReal_Arb_Theta3Q(ref res
                , ref x
                , ref q

                );
            return res;
        }

        /// <summary>
        /// Theta functions
        /// </summary>
        public static double jacobi_theta3(dynamic x, dynamic q)
        {
            return (double)jacobi_theta3(dreal.t(x), dreal.t(q));
        }


        /// <summary>
        /// Same pattern again, using the Theta4Q entry point.
        /// </summary>
        public static double jacobi_theta4(double x, double q)
        {
            double res = 0.0;
            ArbPrec.Init();
            Lib_FReal_Arb_Theta4Q(ref res
                , ref x
                , ref q

                );
            return res;
        }

        #endregion
    }
}
