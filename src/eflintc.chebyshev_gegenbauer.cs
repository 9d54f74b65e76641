/*
 * Special functions on FixedPrecNet.ExtendedC values: hyperg_2f1r, Chebyshev T, U, V and W, and
 * Gegenbauer C. The typed overloads for hyperg_2f1r, T, U and Gegenbauer C create an empty result
 * and pass its mpPtr, together with the inputs' pointers, to a native Lib_XCplx_Acb routine that
 * fills it in. V and W hand off to aflintc's routines through ECplxViaArbCS2 instead. The dynamic
 * and int overloads convert their arguments with ecplx.t and then call the typed version.
 */
using System;
using static System.Math;
using static FixedPrecNet.ecplx;
using static ArbPrecNet.aflintc;
using static FixedPrecNet.ecplx;
using static ArbPrecNet.aflintc;
using static FixedPrecNet.ecplx;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        /// <summary>
        /// The result must exist before the native call because the routine writes through
        /// res.mpPtr, which comes first in the argument list.
        /// </summary>
        public static FixedPrecNet.ExtendedC hyperg_2f1r(FixedPrecNet.ExtendedC a, FixedPrecNet.ExtendedC b, FixedPrecNet.ExtendedC c, FixedPrecNet.ExtendedC x) { var res = new FixedPrecNet.ExtendedC(); Lib_XCplx_Acb_Hypgeom2F1r(res.mpPtr, a.mpPtr, b.mpPtr, c.mpPtr, x.mpPtr); return res; }
        public static FixedPrecNet.ExtendedC hyperg_2f1r(dynamic a, dynamic b, dynamic c, dynamic x)
        {
           // Each argument goes through ecplx.t, so once converted all four are ExtendedC and the
           // call binds to the typed overload.
           return hyperg_2f1r(FixedPrecNet.ecplx.t(a), FixedPrecNet.ecplx.t(b), FixedPrecNet.ecplx.t(c), FixedPrecNet.ecplx.t(x));
        }

        public static FixedPrecNet.ExtendedC chebyshev_t(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x)
         {
          FixedPrecNet.ExtendedC res = new FixedPrecNet.ExtendedC();
          // Output pointer comes first, then degree n, then point x.
          Lib_XCplx_Acb_ChebyshevT(res.mpPtr,  n.mpPtr,  x.mpPtr); 
          return res;
         }

           public static FixedPrecNet.ExtendedC chebyshev_t(dynamic n, dynamic x)
                   { return chebyshev_t(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(x)); }

         public static FixedPrecNet.ExtendedC chebyshev_u(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x)
         {
          FixedPrecNet.ExtendedC res = new FixedPrecNet.ExtendedC();
          Lib_XCplx_Acb_ChebyshevU(res.mpPtr,  n.mpPtr,  x.mpPtr); 
          return res;
         }

           public static FixedPrecNet.ExtendedC chebyshev_u(dynamic n, dynamic x)
                   { return chebyshev_u(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(x)); }

            public static FixedPrecNet.ExtendedC chebyshev_v(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x, bool scaled = false)
                  { return aflintc.ECplxViaArbCS2((cb1SArbC2S)aflintc.chebyshev_v, n, x); }

            /// <summary>
            /// Only integer degrees take this path. n is still converted to ExtendedC so the call
            /// reaches the typed overload.
            /// </summary>
            public static FixedPrecNet.ExtendedC chebyshev_v(int n, dynamic y)
                   { return chebyshev_v(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(y)); }

            public static FixedPrecNet.ExtendedC chebyshev_w(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC x, bool scaled = false)
                  { return aflintc.ECplxViaArbCS2((cb1SArbC2S)aflintc.chebyshev_w, n, x); }

            public static FixedPrecNet.ExtendedC chebyshev_w(int n, dynamic y)
                   { return chebyshev_w(FixedPrecNet.ecplx.t(n), FixedPrecNet.ecplx.t(y)); }

         public static FixedPrecNet.ExtendedC gegenbauer_c(FixedPrecNet.ExtendedC n, FixedPrecNet.ExtendedC m, FixedPrecNet.ExtendedC x)
         {
          FixedPrecNet.ExtendedC res = new FixedPrecNet.ExtendedC();
          // The pointers are passed in parameter order n, m, x after the result pointer.
          Lib_XCplx_Acb_GegenbauerC(res.mpPtr,  n.mpPtr,  m.mpPtr,  x.mpPtr); 
          return res;
         }

    }
}
