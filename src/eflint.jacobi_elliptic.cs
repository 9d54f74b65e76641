/*
 * Computes six Jacobi elliptic functions of x with parameter k by passing the operands' native
 * pointers to matching library routines. Each typed method allocates a new Extended, lets the
 * native call write into it, and returns it. The dynamic overloads convert their arguments with
 * ereal.t and then forward them to the typed method.
 */
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflint
    {
        public static Extended jacobi_sc(Extended x, Extended k) { Extended res = new Extended(); Lib_XReal_Arb_JacobiSC(res.mpPtr, x.mpPtr, k.mpPtr); return res; }
        /// <summary>
        /// Because the converted arguments are dynamic, the call is bound at run time to the
        /// Extended overload, and its result is cast back to Extended.
        /// </summary>
        public static Extended jacobi_sc(dynamic x, dynamic k) => (Extended)jacobi_sc(ereal.t(x), ereal.t(k));
        public static Extended jacobi_sd(Extended x, Extended k)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_JacobiSD(res.mpPtr, x.mpPtr, k.mpPtr);
            return res;
        }
        public static Extended jacobi_sd(dynamic x, dynamic k) => (Extended)jacobi_sd(ereal.t(x), ereal.t(k));
        public static Extended jacobi_dc(Extended x, Extended k)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_JacobiDC(res.mpPtr, x.mpPtr, k.mpPtr);
            return res;
        }
        public static Extended jacobi_dc(dynamic x, dynamic k) => (Extended)jacobi_dc(ereal.t(x), ereal.t(k));
        public static Extended jacobi_ds(Extended x, Extended k)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_JacobiDS(res.mpPtr, x.mpPtr, k.mpPtr);
            return res;
        }
        public static Extended jacobi_ds(dynamic x, dynamic k) => (Extended)jacobi_ds(ereal.t(x), ereal.t(k));
        public static Extended jacobi_cs(Extended x, Extended k)
        {
            Extended res = new Extended();
            Lib_XReal_Arb_JacobiCS(res.mpPtr, x.mpPtr, k.mpPtr);
            return res;
        }
        public static Extended jacobi_cs(dynamic x, dynamic k) => (Extended)jacobi_cs(ereal.t(x), ereal.t(k));
        public static Extended jacobi_cd(Extended x, Extended k)
        {
            Extended res = new Extended();
            // The result pointer comes first, and the library writes the answer into it.
            Lib_XReal_Arb_JacobiCD(res.mpPtr, x.mpPtr, k.mpPtr);
            return res;
        }
    }
}
