/*
 * Wraps native routines that take an argument x and a second parameter (q for the theta functions,
 * k for sn, cn and dn) and write a single Mpfr result. Every Mpfr overload allocates a fresh
 * result, hands its pointer to the native call as the output slot, and returns it. The dynamic
 * overloads pass both arguments through t and forward to the matching Mpfr overload.
 */
using System.Numerics;

namespace ArbPrecNet
{
    public partial class mflint
    {
        #region jacobi_theta3
        public static Mpfr jacobi_theta2(Mpfr x, Mpfr q)
        {
            // A new Mpfr is made for every call, so callers never share or overwrite an existing
            // result object.
            Mpfr res = new Mpfr();
            // The result pointer comes first and the inputs follow; mixing up this order would
            // write into an input instead.
            Lib_Mpfr_Arb_Theta2Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        
        /// <summary>
        /// Each dynamic argument goes through t first, so this overload ends up in the Mpfr version
        /// above.
        /// </summary>
        public static Mpfr jacobi_theta2(dynamic x, dynamic q)
        {
            return jacobi_theta2(t(x), t(q));
        }

        public static Mpfr jacobi_theta3(Mpfr x, Mpfr q)
        {
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_Theta3Q(res.mpPtr, x.mpPtr, q.mpPtr);

            return res;
        }

        public static Mpfr jacobi_theta3(dynamic x, dynamic q)
        {
            return jacobi_theta3(t(x), t(q));
        }
        #endregion jacobi_theta3
        #region jacobi_theta4
        public static Mpfr jacobi_theta4(Mpfr x, Mpfr q)
        {
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_Theta4Q(res.mpPtr, x.mpPtr, q.mpPtr);

            return res;
        }

        public static Mpfr jacobi_theta4(dynamic x, dynamic q)
        {
            return jacobi_theta4(t(x), t(q));
        }
        #endregion jacobi_theta4
        #region jacobi_sn
        public static Mpfr jacobi_sn(Mpfr x, Mpfr k)
        {
            Mpfr res = new Mpfr();

            // Takes the same output-first argument order as the theta calls, with k in the last
            // position.
            Lib_Mpfr_Arb_JacobiSN(res.mpPtr, x.mpPtr, k.mpPtr);

            return res;
        }

        public static Mpfr jacobi_sn(dynamic x, dynamic k)
        {
            return jacobi_sn(t(x), t(k));
        }
        #endregion jacobi_sn
        #region jacobi_cn
        public static Mpfr jacobi_cn(Mpfr x, Mpfr k)
        {
            Mpfr res = new Mpfr();

            Lib_Mpfr_Arb_JacobiCN(res.mpPtr, x.mpPtr, k.mpPtr);

            return res;
        }

        public static Mpfr jacobi_cn(dynamic x, dynamic k)
        {
            return jacobi_cn(t(x), t(k));
        }
        #endregion jacobi_cn
        #region jacobi_dn
        public static Mpfr jacobi_dn(Mpfr x, Mpfr k)
        {
            Mpfr res = new Mpfr();

            // As in the other wrappers, res is filled by the native call and returned with no
            // further processing.
            Lib_Mpfr_Arb_JacobiDN(res.mpPtr, x.mpPtr, k.mpPtr);

            return res;
        }
        #endregion jacobi_dn
    }
}
