/*
 * Wraps native entry points in ArbPrecNetGCCK8.dll for Lambert W, agm and the m_elliptic functions
 * on Quadruple values. Each Quadruple overload creates a new Quadruple, passes its mpPtr as the
 * destination along with the inputs' pointers, and returns it. Each dynamic overload first
 * converts its arguments with qreal.t. lambert_wk instead forwards to the complex qflintc
 * implementation.
 */
using System;
using System.Runtime.InteropServices;

using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflint
    {
        //Lambert W & misc functions
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Arb_LambertW0")]
        internal extern static int Lib_QReal_Arb_LambertW0(IntPtr res, IntPtr x);
        /// <summary>
        /// Same shape as the W0 import: the result pointer comes first, then the input.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Arb_LambertWm1")]
        internal extern static int Lib_QReal_Arb_LambertWm1(IntPtr res, IntPtr x);
        /// <summary>
        /// Agm takes two input pointers after the result pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Arb_Agm")]
        internal extern static int Lib_QReal_Arb_Agm(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// MEllipticK and MEllipticE return void, while the three imports above return an int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Arb_MEllipticK")]
        internal extern static void Lib_QReal_Arb_MEllipticK(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Lib_QReal_Arb_MEllipticE")]
        internal extern static void Lib_QReal_Arb_MEllipticE(IntPtr res, IntPtr x);

        /// <summary>
        /// Both arguments are converted with qreal.t and the call resolves to the Quadruple
        /// overload of binomial.
        /// </summary>
        public static Quadruple binomial(dynamic n, dynamic k) { return binomial(qreal.t(n), qreal.t(k)); }
        
        public static Quadruple lambert_w0(Quadruple x)
        {
            Quadruple output = new Quadruple();
            // The int returned by the native call is not checked, so output is returned whatever
            // that value is.
            Lib_QReal_Arb_LambertW0(output.mpPtr, x.mpPtr);
            return output;
        }
        /// <summary>
        /// qreal.t converts x, so overload resolution picks the Quadruple version above.
        /// </summary>
        public static Quadruple lambert_w0(dynamic x) { return lambert_w0(qreal.t(x)); }

        public static Quadruple lambert_wm1(Quadruple x)
        {
            Quadruple output = new Quadruple();
            Lib_QReal_Arb_LambertWm1(output.mpPtr, x.mpPtr);
            return output;
        }
        public static Quadruple lambert_wm1(dynamic x) { return lambert_wm1(qreal.t(x)); }

        /// <summary>
        /// x is lifted with qcplx.t and passed with branch k to qflintc, so the result is
        /// QuadrupleC even for a real input.
        /// </summary>
        public static QuadrupleC lambert_wk(Quadruple x, int k) { return qflintc.lambert_wk(qcplx.t(x), k); }
        public static QuadrupleC lambert_wk(dynamic x, int k) { return lambert_wk(qreal.t(x),k); }

        public static Quadruple agm(Quadruple x, Quadruple y)
        {
            Quadruple output = new Quadruple();
            // Native argument order is result, then x, then y.
            Lib_QReal_Arb_Agm(output.mpPtr, x.mpPtr, y.mpPtr);
            return output;
        }
        public static Quadruple agm(dynamic x, dynamic y) { return agm(qreal.t(x), qreal.t(y)); }

        public static Quadruple m_elliptic_k(Quadruple m)
        {
            Quadruple output = new Quadruple();
            Lib_QReal_Arb_MEllipticK(output.mpPtr, m.mpPtr);
            return output;
        }
        /// <summary>
        /// Converts with qreal.t, then calls the Quadruple overload, which passes the value as m.
        /// </summary>
        public static Quadruple m_elliptic_k(dynamic x) { return m_elliptic_k(qreal.t(x)); }

        public static Quadruple m_elliptic_e(Quadruple m)
        {
            Quadruple output = new Quadruple();
            Lib_QReal_Arb_MEllipticE(output.mpPtr, m.mpPtr);
            return output;
        }
        public static Quadruple m_elliptic_e(dynamic x) { return m_elliptic_e(qreal.t(x)); }
    }
}
