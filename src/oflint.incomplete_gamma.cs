using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class oflint
    {
        public static Octuple laguerre_l(Octuple n, Octuple m, Octuple x)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_LaguerreL(res.mpPtr, n.mpPtr, m.mpPtr, x.mpPtr);
            return res;
        }

        public static Octuple laguerre_l(dynamic n/* as regular precision arith item */, dynamic m/* as regular precision arith item */, dynamic x/* as higher precision arith item*/)
        {
            // Each argument is converted before the call so that the overload is chosen from the
            // converted values at run time rather than from the caller's numeric kind.
            dynamic n1 = oreal.t(n);
            dynamic m1 = oreal.t(m);
            dynamic x1 = oreal.t(x);
            return laguerre_l(n1, m1, x1);
        }
    
        public static Octuple gamma_upper(Octuple s /* as higher precision arith item*/, Octuple z/* as higher precision arith item*/)
        {
            // A fresh Octuple is created on each call because the native routine writes its result
            // through res.mpPtr, and the inputs s and z are only read.
            Octuple res= new Octuple();
            Lib_OReal_Arb_GammaUpper(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
        /// <summary>
        /// Because s1 and z1 are dynamic, the overload is picked at run time from what oreal.t
        /// returns, so this reaches the Octuple version only when the converted values are Octuple.
        /// </summary>
        public static Octuple gamma_upper(dynamic s /* as higher precision arith item*/, dynamic z/* as higher precision arith item*/)
        {
            dynamic s1 = oreal.t(s);
            dynamic z1 = oreal.t(z);
            return gamma_upper(s1,z1);
        }

        /// <summary>
        /// Regularized upper incomplete gamma, paired with gamma_p below.
        /// </summary>
        public static Octuple gamma_q(Octuple s /* as higher precision arith item*/, Octuple z/* as higher precision arith item*/)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_GammaQ(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
        public static Octuple gamma_q(dynamic s /* as higher precision arith item*/, dynamic z/* as higher precision arith item*/)
        {
            dynamic s1 = oreal.t(s);
            dynamic z1 = oreal.t(z);
            return gamma_q(s1, z1);
        }

        public static Octuple gamma_lower(Octuple s /* as higher precision arith item*/, Octuple z/* as higher precision arith item*/)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_GammaLower(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
            
        public static Octuple gamma_lower(dynamic s /* as higher precision arith item*/, dynamic z/* as higher precision arith item*/)
        {
            dynamic s1 = oreal.t(s);
            dynamic z1 = oreal.t(z);
            return gamma_lower(s1, z1);
        }

        public static Octuple gamma_p(Octuple s /* as higher precision arith item*/, Octuple z/* as higher precision arith item*/)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_GammaP(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
            
        public static Octuple gamma_p(dynamic s /* as higher precision arith item*/, dynamic z/* as higher precision arith item*/)
        {
            dynamic s1 = oreal.t(s);
            dynamic z1 = oreal.t(z);
            return gamma_p(s1, z1);
        }
        /// <summary>
        /// Derivative form of gamma_p.
        /// </summary>
        public static Octuple gamma_p_prime(Octuple s /* as higher precision arith item*/, Octuple z/* as higher precision arith item*/)
        {
            Octuple res = new Octuple();
            Lib_OReal_Arb_GammaPPrime(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
    }
}
