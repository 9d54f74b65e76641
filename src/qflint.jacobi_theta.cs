/*
 * Evaluates Jacobi theta functions, Jacobi sn and Carlson RJ on Quadruple values by calling cdecl
 * entry points in a native library. Each typed method creates a new Quadruple and passes its mpPtr
 * as the output pointer, followed by the mpPtr handles of the inputs. It returns that object once
 * the native routine has filled it. Each dynamic overload first converts every argument through
 * qreal.t and then forwards to a typed method, so callers can pass other numeric types.
 */
using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class qflint
    {
        // Imports Theta1(z; q)
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Theta1Q", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QReal_Arb_Theta1Q(IntPtr res, IntPtr x, IntPtr q);

        // Carlson RJ(x, y, z, w)
        public static FixedPrecNet.Quadruple elliptic_rj(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple y, FixedPrecNet.Quadruple z, FixedPrecNet.Quadruple w) { FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple(); Lib_QReal_Arb_Elliptic_RJ(res.mpPtr, x.mpPtr, y.mpPtr, z.mpPtr, w.mpPtr); return res; }
        /// <summary>
        /// Accepts arguments of any type; all conversion is left to qreal.t.
        /// </summary>
        public static FixedPrecNet.Quadruple elliptic_rj(dynamic x, dynamic y, dynamic z, dynamic w)
        {
            // The converted values are dynamic, so the target overload is bound at runtime from
            // their actual types; if all four are Quadruple, the typed overload is chosen.
            return qflint.elliptic_rj(FixedPrecNet.qreal.t(x), FixedPrecNet.qreal.t(y), FixedPrecNet.qreal.t(z), FixedPrecNet.qreal.t(w));
        }

        // Imports Theta2(z; q)
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Theta2Q", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QReal_Arb_Theta2Q(IntPtr res, IntPtr x, IntPtr q);

        // Theta1(z; q)
        public static FixedPrecNet.Quadruple jacobi_theta1(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple q)
        {
            // The result is allocated before the call because the native routine writes into the
            // memory behind mpPtr instead of returning a value.
            FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple();
            // The pointers go in the order result, z, q, matching the import's (res, x, q)
            // signature.
            qflint.Lib_QReal_Arb_Theta1Q(res.mpPtr, x.mpPtr, q.mpPtr);
            // The caller gets a new object that is separate from x and q.
            return res;
        }

        // Theta1(z; q)
        public static FixedPrecNet.Quadruple jacobi_theta1(dynamic x, dynamic q)
        {
            // Both arguments are converted, x first and then q, before forwarding; binding happens
            // at runtime as in the other dynamic overloads.
            return qflint.jacobi_theta1(FixedPrecNet.qreal.t(x), FixedPrecNet.qreal.t(q));
        }

        // Imports Theta3(z; q)
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Theta3Q", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QReal_Arb_Theta3Q(IntPtr res, IntPtr x, IntPtr q);

        // Theta2(z; q)
        public static FixedPrecNet.Quadruple jacobi_theta2(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple q)
        {
            FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple();
            // Same output-first pointer convention as the other wrappers, sent to the Theta2 entry
            // point.
            qflint.Lib_QReal_Arb_Theta2Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }

        // Theta2(z; q)
        public static FixedPrecNet.Quadruple jacobi_theta2(dynamic x, dynamic q)
        {
            return qflint.jacobi_theta2(FixedPrecNet.qreal.t(x), FixedPrecNet.qreal.t(q));
        }

        // Imports Theta4(z; q)
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_Theta4Q", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QReal_Arb_Theta4Q(IntPtr res, IntPtr x, IntPtr q);

        // Theta3(z; q)
        public static FixedPrecNet.Quadruple jacobi_theta3(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple q)
        {
            FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple();
            // Same output-first pointer convention as the other wrappers, sent to the Theta3 entry
            // point.
            qflint.Lib_QReal_Arb_Theta3Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }

        // Theta3(z; q)
        public static FixedPrecNet.Quadruple jacobi_theta3(dynamic x, dynamic q)
        {
            return qflint.jacobi_theta3(FixedPrecNet.qreal.t(x), FixedPrecNet.qreal.t(q));
        }

        // Imports sn(x; k)
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_QReal_Arb_JacobiSN", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_QReal_Arb_JacobiSN(IntPtr res, IntPtr x, IntPtr k);

        // Theta4(z; q)
        public static FixedPrecNet.Quadruple jacobi_theta4(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple q)
        {
            FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple();
            // Same output-first pointer convention as the other wrappers, sent to the Theta4 entry
            // point.
            qflint.Lib_QReal_Arb_Theta4Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }

        // Theta4(z; q)
        public static FixedPrecNet.Quadruple jacobi_theta4(dynamic x, dynamic q)
        {
            return qflint.jacobi_theta4(FixedPrecNet.qreal.t(x), FixedPrecNet.qreal.t(q));
        }

        // This computes the Jacobi sn elliptic function sn(x; k)
        public static FixedPrecNet.Quadruple jacobi_sn(FixedPrecNet.Quadruple x, FixedPrecNet.Quadruple k)
        {
            FixedPrecNet.Quadruple res = new FixedPrecNet.Quadruple();
            // The second parameter, named k, fills the third pointer slot, the same position that
            // q takes in the theta wrappers.
            qflint.Lib_QReal_Arb_JacobiSN(res.mpPtr, x.mpPtr, k.mpPtr);
            return res;
        }
    }
}
