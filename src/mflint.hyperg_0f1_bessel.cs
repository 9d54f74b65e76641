/*
 * Wraps native integer-sequence and special-function routines so that each call returns an Mpfr
 * result. Most methods create a fresh Mpfr, pass its mpPtr as the output pointer to a native entry
 * point along with any input pointers, and return it. The dynamic overloads first convert their
 * arguments with a t method and then call the Mpfr overload. The Bessel methods instead wrap an
 * aflint routine in a cb1SArb2SBool delegate and pass it to aflint.MpfrViaArbS2Bool1 with both
 * arguments and the scaled flag, which produces the Mpfr.
 */
using System.Diagnostics.Tracing;
using System.Security.Policy;
using System.Reflection.Emit;


namespace ArbPrecNet
{
    public partial class mflint
    {
        #region Constructors

        #endregion

        #region PropertiesAndIndexers

        #endregion

        #region MethodsFunctions

        #region DllStuff
        #region Zeta values: dirichlet_lambda

        /// <summary>
        /// Converts x with mflintc.t, calls mflintc.dirichlet_lambda and returns only the real
        /// member of that result.
        /// </summary>
        public static Mpfr dirichlet_lambda(Mpfr x) => mflintc.dirichlet_lambda(mflintc.t(x)).real;
        /// <summary>
        /// Converts x with mreal.t and passes the converted value back to dirichlet_lambda.
        /// </summary>
        public static Mpfr dirichlet_lambda(dynamic x) 
        {
            return    dirichlet_lambda( 
                            mreal.t(  
                            x 
                            ));
        }
        
        #endregion
        #region Bell numbers B_n

        /// <summary>
        /// The native call writes into res through its pointer, so res must exist before the call
        /// and is returned after it.
        /// </summary>
        public static Mpfr bell(int n) {
        Mpfr res = new Mpfr( );
            mflint.Lib_Mpfr_Arb_Bell_ui(
            res.mpPtr,
                n
                );
            return res ;
        }
        #endregion
        #region Partitions p(n)

        /// <summary>
        /// Follows the same pattern as bell: a fresh result, filled natively from n.
        /// </summary>
        public static Mpfr partitions(int n) {
        Mpfr res = new Mpfr( );
            mflint.Lib_Mpfr_Arb_Partitions_ui(
            res.mpPtr,
                n
                );
            return res ;
        }
        #endregion
        #region Primorials p_n

        /// <summary>
        /// Follows the same pattern as bell, using the primorial entry point.
        /// </summary>
        public static Mpfr primorial(int n) {
        Mpfr res = new Mpfr( );
            mflint.Lib_Mpfr_Arb_Primorial_ui(
            res.mpPtr,
                n
                );
            return res ;
        }
        #endregion
        #region Confluent hypergeometric function hyperg_0f1

        /// <summary>
        /// The native argument order is result, then a, then x.
        /// </summary>
        public static Mpfr hyperg_0f1(Mpfr a,Mpfr x) {
        Mpfr res = new Mpfr( );
            mflint.Lib_Mpfr_Arb_Hypgeom0F1(
            res.mpPtr,
                a.mpPtr ,
                x.mpPtr 
                );
            return res ;
        }

        /// <summary>
        /// This overload uses this class's own unqualified t, not mreal.t, for both arguments.
        /// </summary>
        public static Mpfr hyperg_0f1(dynamic a,dynamic x) {
            return hyperg_0f1(
                t(a),
                t(x)
                );
        }
        #endregion
        #region Regularized confluent hypergeometric function hyperg_0f1r

        /// <summary>
        /// Follows the same pattern as hyperg_0f1, using the regularized entry point.
        /// </summary>
        public static Mpfr hyperg_0f1r(Mpfr a,Mpfr x) {
        Mpfr res = new Mpfr( );
            mflint.Lib_Mpfr_Arb_Hypgeom0F1r(
            res.mpPtr,
                a.mpPtr ,
                x.mpPtr 
                );
            return res ;
        }

        public static Mpfr hyperg_0f1r(dynamic a,dynamic x) {
            return hyperg_0f1r(
                t(a),
                t(x)
                );
        }
        #endregion
        #region Bessel function bessel_jv
        /// <summary>
        /// scaled defaults to false and is forwarded unchanged with nu and x.
        /// </summary>
        public static Mpfr bessel_jv(Mpfr nu,Mpfr x,bool scaled = false)
        {
            return    aflint.MpfrViaArbS2Bool1(new cb1SArb2SBool(aflint.bessel_jv), 
                            nu,
                            x,scaled);
        }

        /// <summary>
        /// Both arguments are converted with mreal.t, and scaled is passed through.
        /// </summary>
        public static Mpfr bessel_jv(dynamic nu,dynamic x,bool scaled = false)
        {
            return    bessel_jv( 
                            mreal.t(  
                            nu 
                            ),
                            mreal.t(  
                            x 
                            ),scaled);
        }
        #endregion
        #region Bessel function bessel_yv
        /// <summary>
        /// Works like bessel_jv but wraps aflint.bessel_yv.
        /// </summary>
        public static Mpfr bessel_yv(Mpfr nu,Mpfr x,bool scaled = false)
        {
            return    aflint.MpfrViaArbS2Bool1(new cb1SArb2SBool(aflint.bessel_yv), 
                            nu,
                            x,scaled);
        }

        public static Mpfr bessel_yv(dynamic nu,dynamic x,bool scaled = false)
        {
            return    bessel_yv( 
                            mreal.t(  
                            nu 
                            ),
                            mreal.t(  
                            x 
                            ),scaled);
        }
        #endregion
        #region Bessel function bessel_iv
        /// <summary>
        /// Works like bessel_jv but wraps aflint.bessel_iv.
        /// </summary>
        public static Mpfr bessel_iv(Mpfr nu,Mpfr x,bool scaled = false)
        {
            return    aflint.MpfrViaArbS2Bool1(new cb1SArb2SBool(aflint.bessel_iv), 
                            nu,
                            x,scaled);
        }
        #endregion

        #endregion

        #endregion
    }
}
