using System.Numerics;
using System.Xml.Linq;
using System.Resources;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        public static ExtendedC clausen_sin(ExtendedC s, ExtendedC z) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_ClausenSin(res.mpPtr, s.mpPtr, z.mpPtr); return res; }
        /// <summary>
        ///    Sets res to the clausen function clausen(s,z) as defined in
        ///   https://dlmf.nist.gov/25.12,
        /// </summary>
        /// <param name="s">  : inverse power </param>
        /// <param name="z">  : complex argument </param>
        public static ExtendedC clausen_sin(dynamic s, dynamic z)
        {
            // The cast back to ExtendedC is needed because a call with dynamic arguments is bound
            // at run time and yields dynamic; converting both arguments first lets the typed
            // overload be chosen rather than this one again.
            return (ExtendedC)clausen_sin(ecplx.t(s), ecplx.t(z));
        }

        /// <summary>
        ///    Sets res to the clausen function clausen(s,z) as defined in
        ///   https://dlmf.nist.gov/25.12,
        /// </summary>
        /// <param name="s">  : inverse power </param>
        /// <param name="z">  : complex argument </param>
        public static ExtendedC clausen_cos(ExtendedC s, ExtendedC z)
        {
            ExtendedC res = new ExtendedC();
            // The native routine writes into the memory behind res.mpPtr, so res must be freshly
            // constructed before the call; the inputs are only read, and s and z may be the same
            // object.
            Lib_XCplx_Acb_ClausenCos(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        /// <summary>
        ///    Sets res to the clausen function clausen(s,z) as defined in
        ///   https://dlmf.nist.gov/25.12,
        /// </summary>
        /// <param name="s">  : inverse power </param>
        /// <param name="z">  : complex argument </param>
        public static ExtendedC clausen_cos(dynamic s, dynamic z)
        {
            // Each argument goes through ecplx.t first so that loosely typed values reach the
            // typed overload as ExtendedC; without that conversion, overload resolution could pick
            // this dynamic overload again.
            return (ExtendedC)clausen_cos(ecplx.t(s), ecplx.t(z));
        }

        /// <summary>
        ///    Sets res to the sine Clausen function (Ls or Ss) with s = z =
        ///   x.
        /// </summary>
        /// <param name="x">  : complex argument </param>
        public static ExtendedC clausen2(ExtendedC x)
        {
            ExtendedC res = new ExtendedC();
            // A single argument serves as both the order and the point, so clausen2(x) is the same
            // as evaluating the sine Clausen function with s = z = x.
            Lib_XCplx_Acb_Clausen2(res.mpPtr, x.mpPtr);
            return res;
        }

        /// <summary>
        ///    Sets res to the sine Clausen function (Ls or Ss) with s = z =
        ///   x.
        /// </summary>
        /// <param name="x">  : complex argument </param>
        public static ExtendedC clausen2(dynamic x)
        {
            return (ExtendedC)clausen2(ecplx.t(x));
        }

        /// <summary>
        ///    Sets res to the Bose-Einstein integral b(s,z) defined for Re(s)
        /// </summary>
        /// <param name="s">  : inverse power </param>
        /// <param name="z">  : complex argument </param>
        public static ExtendedC bose_einstein(ExtendedC s, ExtendedC z)
        {
            ExtendedC res = new ExtendedC();
            // The result is computed on the same complex input for any s; values of s outside the
            // stated range of Re(s) are not checked here and are left to the native routine.
            Lib_XCplx_Acb_BoseEinstein(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        /// <summary>
        ///    Sets res to the Bose-Einstein integral b(s,z) defined for Re(s)
        /// </summary>
        /// <param name="s">  : inverse power </param>
        /// <param name="z">  : complex argument </param>
        public static ExtendedC bose_einstein(dynamic s, dynamic z)
        {
            return (ExtendedC)bose_einstein(ecplx.t(s), ecplx.t(z));
        }

        /// <summary>
        ///    Sets res to the Fermi-Dirac integral f(s,z) defined for Re(s) >
        /// </summary>
        /// <param name="s">  : inverse power </param>
        /// <param name="z">  : complex argument </param>
        public static ExtendedC fermi_dirac(ExtendedC s, ExtendedC z)
        {
            ExtendedC res = new ExtendedC();
            Lib_XCplx_Acb_FermiDirac(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }

        /// <summary>
        ///    Sets res to the Fermi-Dirac integral f(s,z) defined for Re(s) >
        /// </summary>
        /// <param name="s">  : inverse power </param>
        /// <param name="z">  : complex argument </param>
        public static ExtendedC fermi_dirac(dynamic s, dynamic z)
        {
            return (ExtendedC)fermi_dirac(ecplx.t(s), ecplx.t(z));
        }

        /// <summary>
        ///    Sets res to the Legendre chi function X(s,z) defined for z not
        ///   equal to 0,1 and Re(s) > -1, or on the sheets of its Riemann
        ///   surface equivalent to these values,,.
        /// </summary>
        /// <param name="s">  : inverse power </param>
        /// <param name="z">  : complex argument </param>
        public static ExtendedC legendre_chi(ExtendedC s, ExtendedC z)
        {
            ExtendedC res = new ExtendedC();
            // No check for z equal to 0 or 1 is made here; such input goes directly to the native
            // routine.
            Lib_XCplx_Acb_LegendreChi(res.mpPtr, s.mpPtr, z.mpPtr);
            return res;
        }
    }
}
