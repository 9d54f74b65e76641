namespace ArbPrecNet
{
    public partial class mflint
    {
        #region lamert W -1
        /// <summary>
        /// Converts any numeric input through t() and dispatches to the Mpfr overload, which lives
        /// outside this region despite the W -1 heading.
        /// </summary>
        public static Mpfr lambert_w0(Mpfr x)
        {
            Mpfr res = new Mpfr();
            mflint.Lib_Mpfr_Arb_LambertW0(res.mpPtr, x.mpPtr);
            return res;
        }
        
        public static Mpfr lambert_w0(dynamic x)
        {
            return lambert_w0(t(x));
        }

        /// <summary>
        /// Returns an Mpfr representing the Lambert W -1 function defined by w*exp(w) = x (wikipedia)
        /// ... Examples:
        ///   var a = mflint.lambert_wm1(.01);
        /// </summary>
        public static Mpfr lambert_wm1(Mpfr x)
        {
            // A fresh result is allocated on every call, so the native routine never writes into
            // either argument.
            Mpfr res = new Mpfr();
            mflint.Lib_Mpfr_Arb_LambertWm1(res.mpPtr, x.mpPtr);
            return res;
        }


        /// <summary>
        /// The dynamic overload is resolved at run time; an Mpfr argument still binds to the typed
        /// overload, so the call does not recurse.
        /// </summary>
        public static Mpfr lambert_wm1(dynamic x)
        {
            return lambert_wm1(t(x));
        }

        /// <summary>
        /// There is no real-valued path here: the argument is lifted to a complex value so every
        /// branch index k goes through the complex implementation and returns an MpfrC.
        /// </summary>
        public static MpfrC lambert_wk(Mpfr x, int k)
        {
            return mflintc.lambert_wk(mcplx.t(x), k);
        }

        /// <summary>
        /// Uses mreal.t rather than t, so the input is first converted to Mpfr and then lifted to
        /// complex by the typed overload.
        /// </summary>
        public static MpfrC lambert_wk(dynamic x, int k)
        {
            return lambert_wk(mreal.t(x), k);
        }

        #endregion
        #region agm
        /// <summary>
        /// Each argument is converted separately, so x and y may be of different numeric types, as
        /// in agm((Mpfr)1,2).
        /// </summary>
        public static Mpfr agm(dynamic x, dynamic y)
        {
            return agm(t(x), t(y));
        }

        /// <summary>
        /// Returns Mpfr represeting the AGM of x and y
        /// References:
        ///   wikipedia: Arithmetic-Geometric Mean
        /// ... Examples.
        ///   var b = mflint.agm((Mpfr)1,2);
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static Mpfr agm(Mpfr x, Mpfr y)
        {
            Mpfr res = new Mpfr();
            mflint.Lib_Mpfr_Arb_Agm(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        #endregion agm

        #region Elliptc Integrals

        /// <summary>
        /// Returns a Mpfr representing the complete elliptic integral of the first kind.  In the real range
        ///   ellip_K(m) = int_0^(pi/2) 1/sqrt(1-m*sin(t)^2) dt
        /// ... Examples
        ///   var x = mflint.m_elliptic_k(2);
        ///   var x = mflint.m_elliptic_k(2.0);
        /// </summary>
        /// <param name="m">Mpfr or Mreal</param>
        /// <returns>Mpfr representing the complete elliptic integral of the first kind</returns>
        public static Mpfr m_elliptic_k(Mpfr m)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Arb_MEllipticK(res.mpPtr, m.mpPtr);
            return res;
        }

        public static Mpfr m_elliptic_k(dynamic x)
        {
            return m_elliptic_k(t(x));
        }

        /// <summary>
        /// Returns Mpfr representing the complete elliptic integral of the second kind.  In the real range
        ///    ellip_E(m) = int_0^(pi/2) sqrt(1-m*sin^2(t))dt.
        /// ... Examples
        ///   var x = mflint.m_elliptic_e(0.1);
        ///   var x = mflint.m_elliptic_e((Mpfr)0.1);
        /// </summary>
        /// <param name="m">Mpfr or Mreal</param>
        /// <returns>Mpfr representing ellip_E(m)</returns>
        public static Mpfr m_elliptic_e(Mpfr m)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Arb_MEllipticE(res.mpPtr, m.mpPtr);
            return res;
        }
        public static Mpfr m_elliptic_e(dynamic x)
        {
            return m_elliptic_e(t(x));
        }

        /// <summary>
        /// Returns Mpfr representing the complete elliptic integral of the third kind, i.e. in the real range,
        ///    ellip_Pi(n,m) = Integral_0^(pi/2)1/((1-nsin^2(t))sqrt(1-msin^2(t))) dt
        /// ... Examples.
        ///   var x = mflint.m_elliptic_pi(0.1,0.2);
        /// </summary>
        /// <param name="n">Mpfr or Mreal</param>
        /// <param name="m">Mpfr or Mreal</param>
        /// <returns></returns>
        public static Mpfr m_elliptic_pi(Mpfr n, Mpfr m)
        {
            Mpfr res = new Mpfr();
            Lib_Mpfr_Arb_MEllipticPi(res.mpPtr, n.mpPtr, m.mpPtr);
            return res;
        }

        /// <summary>
        /// The first argument becomes n, the characteristic, and the second becomes m, the
        /// parameter, matching the typed overload's order.
        /// </summary>
        public static Mpfr m_elliptic_pi(dynamic x, dynamic y)
        {
            return m_elliptic_pi(t(x), t(y));
        }

        /// <summary>
        /// Returns Mpfr representing the elliptic integral of the first kind, i.e. in the real range,
        ///    ellip_F(phi,m) = Integral_0^phi 1/sqrt(1-msin^2(t)) dt
        /// </summary>
        /// <param name="phi">Mpfr</param>
        /// <param name="m">Mpfr</param>
        /// <returns></returns>
        public static Mpfr m_elliptic_f(Mpfr phi, Mpfr m)
        {
            // phi and m are passed in that order to the native call; swapping them yields a
            // different integral, not an error.
            Mpfr res = new Mpfr();
            Lib_Mpfr_Arb_MEllipticF(res.mpPtr, phi.mpPtr, m.mpPtr);
            return res;
        }
        #endregion
    }
}
