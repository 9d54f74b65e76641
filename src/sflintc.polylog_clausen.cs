using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        /// <summary>
        /// Calculates the polylogarithm function Li_s(z) for complex s and z.
        /// </summary>
        public static SingleC polylog(dynamic s, dynamic z)
        {
            // Both arguments are converted with scplx.t before the call, so the overload taking
            // two SingleC values is chosen at run time rather than this dynamic overload again.
            return polylog((scplx.t(s)), (scplx.t(z)));
        }


        /// <summary>
        /// Calculates the trilogarithm Li_3(x) = polylog(3,x).
        /// </summary>
        public static SingleC trilog(SingleC x)
        {
            SingleC result = new SingleC();
            // The native routine writes into the handle of the freshly constructed result, so
            // result must be created before the call and x is only read.
            Lib_SCplx_Acb_Trilog(result.mpPtr, x.mpPtr);
            return result;
        }
        /// <summary>
        /// Loosely typed input is converted to SingleC first; a value scplx.t cannot convert fails
        /// here, before any native call.
        /// </summary>
        public static SingleC trilog(dynamic x)
        {
            return trilog((scplx.t(x)));
        }

        /// <summary>
        /// Calculates the dilogarithm Li_2(x) = polylog(2,x).
        /// </summary>
        public static SingleC dilog(SingleC x)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_Dilog(result.mpPtr, x.mpPtr);
            return result;
        }
        public static SingleC dilog(dynamic x)
        {
            return dilog((scplx.t(x)));
        }

        /// <summary>
        /// Calculates Clausen Cl_s(z) functions for complex s and z.
        /// </summary>
        public static SingleC clausen_sin(SingleC s, SingleC z)
        {
            SingleC result = new SingleC();
            // Argument order is result, then s, then z; swapping s and z would compute a different
            // function without any error.
            Lib_SCplx_Acb_ClausenSin(result.mpPtr, s.mpPtr, z.mpPtr);
            return result;
        }
        public static SingleC clausen_sin(dynamic s, dynamic z)
        {
            return clausen_sin((scplx.t(s)), (scplx.t(z)));
        }

        /// <summary>
        /// Calculates Clausen Cl_s(z) functions for complex s and z.
        /// </summary>
        public static SingleC clausen_cos(SingleC s, SingleC z)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_ClausenCos(result.mpPtr, s.mpPtr, z.mpPtr);
            return result;
        }
        public static SingleC clausen_cos(dynamic s, dynamic z)
        {
            return clausen_cos((scplx.t(s)), (scplx.t(z)));
        }

        /// <summary>
        /// Calculates the Clausen function Cl_2(x).
        /// </summary>
        public static SingleC clausen2(SingleC x)
        {
            SingleC result = new SingleC();
            Lib_SCplx_Acb_Clausen2(result.mpPtr, x.mpPtr);
            return result;
        }
        public static SingleC clausen2(dynamic x)
        {
            return clausen2((scplx.t(x)));
        }

        /// <summary>
        /// Calculates the analytically continued Bose-Einstein integral B_s(z) for complex s and z.
        /// </summary>
        public static SingleC bose_einstein(SingleC s, SingleC z)
        {
            // Each call allocates a new result, so repeated calls never share or overwrite an
            // earlier returned value.
            SingleC result = new SingleC();
            Lib_SCplx_Acb_BoseEinstein(result.mpPtr, s.mpPtr, z.mpPtr);
            return result;
        }
    }
}
