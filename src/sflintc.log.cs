/*
 * Wraps native complex logarithm routines for SingleC values. Each SingleC overload creates a
 * fresh SingleC and passes its pointer to the native call as the output. The input pointers follow
 * it, and the filled result is then returned. Each dynamic overload first converts its arguments
 * with scplx.t and then calls the SingleC overload of the same name.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        /// <summary>
        /// After scplx.t converts the argument, overload resolution picks the SingleC version, so
        /// this overload does not call itself.
        /// </summary>
        public static SingleC exprel(dynamic x)
        { return exprel(scplx.t(x)); }
        public static SingleC logbase(SingleC x, SingleC b)
        {
            // The result must exist before the call, because the native routine writes into the
            // memory behind its pointer rather than returning a value.
            SingleC result = new SingleC();
            // Arguments go as output, value, then base.
            Lib_SCplx_Acb_Logbase(result.mpPtr, x.mpPtr, b.mpPtr);
            return result;
        }
        public static SingleC logbase(dynamic x, dynamic b)
        { return logbase(scplx.t(x), scplx.t(b)); }
        public static SingleC log(SingleC x)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_Log(result.mpPtr, x.mpPtr);
            return result;
        }
        public static SingleC log(dynamic x)
        { return log(scplx.t(x)); }
        public static SingleC log10(SingleC x)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_Log10(result.mpPtr, x.mpPtr);
            return result;
        }
        public static SingleC log10(dynamic x)
        { return log10(scplx.t(x)); }
        public static SingleC log2(SingleC x)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_Log2(result.mpPtr, x.mpPtr);
            return result;
        }
        public static SingleC log2(dynamic x)
        { return log2(scplx.t(x)); }
        public static SingleC log1p(SingleC x)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_Log1p(result.mpPtr, x.mpPtr);
            return result;
        }
        public static SingleC log1p(dynamic x)
        { return log1p(scplx.t(x)); }
        public static SingleC log10p1(SingleC x)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_Log10p1(result.mpPtr, x.mpPtr);
            return result;
        }
        public static SingleC log10p1(dynamic x)
        { return log10p1(scplx.t(x)); }
        public static SingleC log2p1(SingleC x)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_Log2p1(result.mpPtr, x.mpPtr);
            return result;
        }
    }
}
