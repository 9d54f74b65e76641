using System.Runtime.InteropServices;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    /// <summary>
    /// Function library for library functions of ArbPrecNet type double.
    /// To avoid possible conflicts with operator names all functions are placed in the Function library, not in the type themselves.
    /// </summary>
    public partial class dflint
    {
        #region Library Import Macros

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal extern static void Lib_FReal_Arb_JacobiCS(ref double res, ref double x, ref double k);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal extern static void Lib_FReal_Arb_JacobiCD(ref double res, ref double x, ref double k);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal extern static int Lib_FReal_Arb_LerchPhi(ref double res, ref double s, ref double z, ref double a);

        [System.Runtime.InteropServices.DllImport("ArbPrecNetGCCK8.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        internal extern static int Lib_FReal_Arb_Polygamma(ref double res, ref double s, ref double z);

        #endregion

        /// <summary>
        /// Computes the value of the Jacobi elliptic functions ds(x,k) for arguments convertible to double.
        /// </summary>
        /// <param name="x">The range variable.</param>
        /// <param name="k">The elliptic modulus, a real number.</param>
        /// <returns>The value of ds(x,k).</returns>
        public static double jacobi_ds(object x, object k)
        {
            // The dynamic cast makes the dreal.t overload be chosen at run time from the
            // argument's actual type, so any type dreal.t accepts can be passed; an unsupported
            // type fails at run time, not at compile time.
            return jacobi_ds(FixedPrecNet.dreal.t((dynamic)x), FixedPrecNet.dreal.t((dynamic)k));
        }


        /// <summary>
        /// Computes the value of the Jacobi elliptic functions cs(x,k) for double precision numbers.
        /// </summary>
        /// <param name="x">The range variable.</param>
        /// <param name="k">The elliptic modulus, a real number.</param>
        /// <returns>The value of cs(x,k).</returns>
        public static double jacobi_cs(double x, double k)
        {
            // Init runs before every native call so the arbitrary-precision library is set up even
            // when this is the first function used; calling it again each time is expected.
            ArbPrecNet.ArbPrec.Init();
            double res = 0.0;
            // res, x and k go by reference as pointers to doubles; the native side writes the
            // result into res, and the cdecl convention must match the export or the stack is
            // corrupted.
            Lib_FReal_Arb_JacobiCS(ref res, ref x, ref k);
            return res;
        }


        /// <summary>
        /// Object overload of cs: each argument is converted to double through dreal.t before the
        /// double overload is called, so precision beyond double is lost here.
        /// </summary>
        public static double jacobi_cs(object x, object k)
        {
            return jacobi_cs(FixedPrecNet.dreal.t((dynamic)x), FixedPrecNet.dreal.t((dynamic)k));
        }

        /// <summary>
        /// Computes the value of the Jacobi elliptic functions cd(x,k) for double precision numbers.
        /// </summary>
        /// <param name="x">The range variable.</param>
        /// <param name="k">The elliptic modulus, a real number.</param>
        /// <returns>The value of cd(x,k).</returns>
        public static double jacobi_cd(double x, double k)
        {
            ArbPrecNet.ArbPrec.Init();
            double res = 0.0;
            Lib_FReal_Arb_JacobiCD(ref res, ref x, ref k);
            return res;
        }

        public static double jacobi_cd(object x, object k)
        {
            return jacobi_cd(FixedPrecNet.dreal.t((dynamic)x), FixedPrecNet.dreal.t((dynamic)k));
        }

        /// <summary>
        /// Computes the value of the Lerchphifunction for double precision numbers.
        /// </summary>
        /// <param name="s">The index.</param>
        /// <param name="z">The variable.</param>
        /// <param name="a">The shift parameter.</param>
        /// <returns>The value of phi(z,s,a).</returns>
        public static double lerch_phi(double s, double z, double a)
        {
            ArbPrecNet.ArbPrec.Init();
            double res = 0.0;
            // The int status returned by the native call is dropped, so a failed evaluation
            // returns whatever the library left in res, starting from 0.0.
            Lib_FReal_Arb_LerchPhi(ref res, ref s, ref z, ref a);
            return res;
        }

        /// <summary>
        /// Computes the value of the Lerchphifunction for arguments convertible to double.
        /// </summary>
        /// <param name="s">The index.</param>
        /// <param name="z">The variable.</param>
        /// <param name="a">The shift parameter.</param>
        /// <returns>The value of phi(z,s,a).</returns>
        public static double lerch_phi(object s, object z, object a)
        {
            // Arguments are converted in the order s, z, a, matching the native signature.
            return lerch_phi(dreal.t((dynamic)s), dreal.t((dynamic)z), dreal.t((dynamic)a));
        }

        /// <summary>
        /// Computes the value of the Lerchzetafunction for double precision numbers.
        /// </summary>
        /// <param name="lambda1">The range variable.</param>
        /// <param name="alpha">The shift parameter</param>
        /// <param name="s">The index.</param>
        /// <returns>The Complex value of zeta(lambda,alpha,s).</returns>
        public static Complex lerch_zeta(double lambda1, double alpha, double s)
        {
            // The real arguments are widened to Complex with zero imaginary parts because the zeta
            // is evaluated by the complex library, and the result may have a nonzero imaginary
            // part even for real input.
            return dflintc.lerch_zeta((Complex)lambda1, (Complex)alpha, (Complex)s);
        }

        /// <summary>
        /// Computes the value of the Lerchzetafunction for arguments convertible to double.
        /// </summary>
        /// <param name="lambda1">The range variable.</param>
        /// <param name="alpha">The shift parameter</param>
        /// <param name="s">The index.</param>
        /// <returns>The Complex value of zeta(lambda,alpha,s).</returns>
        public static Complex lerch_zeta(object lambda1, object alpha, object s)
        {
            return lerch_zeta(dreal.t((dynamic)lambda1), dreal.t((dynamic)alpha), dreal.t((dynamic)s));
        }

        /// <summary>
        /// Computes the value of the Poly-Gamma function for double arguments.
        /// </summary>
        /// <param name="s">The parameter s.</param>
        /// <param name="z">The range variable z.</param>
        /// <returns>The value of psi(s,z).</returns>
        public static double polygamma(double s, double z)
        {
            ArbPrecNet.ArbPrec.Init();
            double res = 0.0;
            // The status returned by the polygamma call is also ignored, so res keeps 0.0 unless
            // the library writes it.
            Lib_FReal_Arb_Polygamma(ref res, ref s, ref z);
            return res;
        }

    }
}
