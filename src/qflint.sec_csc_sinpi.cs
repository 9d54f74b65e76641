using System;
using System.Runtime.InteropServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class qflint
    {
        /// <summary>
        /// Every entry point uses Cdecl and takes two native pointers, result then input, and
        /// returns an int status that the wrappers here do not read.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Sec(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Csc(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_Sinc(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_SinPi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_CosPi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_TanPi(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_QReal_Arb_CotPi(IntPtr res, IntPtr x);

        /// <summary>
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : cot(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple cot(dynamic x) { return qflint.cot(qreal.t(x)); }

        /// <summary>
        /// Trigonometric secant | sec(x) = 1 / cos(x)&lt;br /&gt;
        /// It is implemented for the range of (-Pi/2, Pi/2).&lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : sec(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple sec(Quadruple x)
        {
            // A fresh Quadruple is created for every call so the native routine writes into its
            // own result buffer and never overwrites the argument.
            Quadruple res = new Quadruple();
            // The native status code is discarded, so a failed call is not reported and the caller
            // still gets res in whatever state the native side left it.
            qflint.Lib_QReal_Arb_Sec(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Trigonometric secant | sec(x) = 1 / cos(x)&lt;br /&gt;
        /// It is implemented for the range of (-Pi/2, Pi/2).&lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : sec(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple sec(dynamic x) { return qflint.sec(qreal.t(x)); }

        /// <summary>
        /// Trigonometric cosecant | csc(x) = 1 / sin(x)&lt;br /&gt;
        /// It is implemented for the range of (0, Pi).&lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : csc(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple csc(Quadruple x)
        {
            Quadruple res = new Quadruple();
            // Arguments go result first, then input; swapping them would overwrite x and leave res
            // untouched.
            qflint.Lib_QReal_Arb_Csc(res.mpPtr, x.mpPtr);
            // As with sec, any status the native routine returns is ignored here.
            return res;
        }

        /// <summary>
        /// Trigonometric cosecant | csc(x) = 1 / sin(x)&lt;br /&gt;
        /// It is implemented for the range of (0, Pi).&lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : csc(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple csc(dynamic x) { return qflint.csc(qreal.t(x)); }

        /// <summary>
        /// Trigonometric sinc | sinc(x)=(1/pi)*(sin(pi*x)/x)&lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : sinc(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple sinc(Quadruple x)
        {
            // A new result object keeps the input x unchanged, which lets callers pass the same
            // Quadruple to several of these functions in a row.
            Quadruple res = new Quadruple();
            // The native routine receives only the two pointers and no precision argument, so the
            // working precision is whatever the native side uses for these values.
            qflint.Lib_QReal_Arb_Sinc(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Trigonometric sinc | sinc(x)=(1/pi)*(sin(pi*x)/x)&lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : sinc(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple sinc(dynamic x) { return qflint.sinc(qreal.t(x)); }

        /// <summary>
        /// Trigonometric sinpi | sinpi(x)=sin(Pi*x)  &lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : sinpi(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple sinpi(Quadruple x)
        {
            // Each call allocates one Quadruple for the result; x is only read through its
            // pointer.
            Quadruple res = new Quadruple();
            // sinpi takes x as a multiple of Pi, so sinpi(0.5) is sin(Pi/2) = 1, and whole numbers
            // give sin(k*Pi) = 0.
            qflint.Lib_QReal_Arb_SinPi(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Trigonometric sinpi | sinpi(x)=sin(Pi*x)  &lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : sinpi(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple sinpi(dynamic x) { return qflint.sinpi(qreal.t(x)); }

        /// <summary>
        /// Trigonometric cospi | cospi(x)=cos(Pi*x)  &lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : cospi(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple cospi(Quadruple x)
        {
            // The result gets its own Quadruple so that x keeps its value after the call.
            Quadruple res = new Quadruple();
            // cospi also works in multiples of Pi: cospi(1) is cos(Pi) = -1 and cospi(0.5) is
            // cos(Pi/2) = 0.
            qflint.Lib_QReal_Arb_CosPi(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Trigonometric cospi | cospi(x)=cos(Pi*x)  &lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : cospi(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple cospi(dynamic x) { return qflint.cospi(qreal.t(x)); }

        /// <summary>
        /// Trigonometric tanpi | tanpi(x)=tan(Pi*x)&lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : tanpi(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple tanpi(Quadruple x)
        {
            // A separate result object is used, as in the other wrappers.
            Quadruple res = new Quadruple();
            // tanpi(0.25) is tan(Pi/4) = 1; at half-integers such as 0.5, cos(Pi*x) is zero, and
            // what the native side puts in res there is decided by that routine.
            qflint.Lib_QReal_Arb_TanPi(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        /// Trigonometric tanpi | tanpi(x)=tan(Pi*x)&lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : tanpi(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple tanpi(dynamic x) { return qflint.tanpi(qreal.t(x)); }

        /// <summary>
        /// Trigonometric cotpi | cotpi(x)=cot(Pi*x)&lt;br /&gt;
        /// Base function     : B Pos.BigFractional -&gt; B Pos.BigFractional&lt;br /&gt;
        /// Functional domain : arbitrary&lt;br /&gt;
        /// Functional range  : continuous&lt;br /&gt;
        /// Asymptotics       : cotpi(u*Pi) | as u-&gt; +Infinity = 0(1)&lt;br /&gt;
        /// </summary>
        public static Quadruple cotpi(Quadruple x)
        {
            // The result is built in a new Quadruple; the return code of the native call below is
            // not checked.
            Quadruple res = new Quadruple();
            // cotpi(0.25) is cot(Pi/4) = 1; at whole numbers sin(Pi*x) is zero, and the value
            // written to res there comes from the native routine.
            qflint.Lib_QReal_Arb_CotPi(res.mpPtr, x.mpPtr);
            return res;
        }
    }
}
