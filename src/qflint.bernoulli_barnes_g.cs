/*
 * Evaluates special functions (Hurwitz zeta, Bernoulli and Euler numbers and polynomials, Barnes
 * G, and related integrals) at Quadruple precision. Some methods create an empty Quadruple and
 * have a native Arb routine write the value through its mpPtr. Others call the complex-valued
 * qflintc routine and keep only the real part. Each dynamic overload converts its arguments with
 * qreal.t and forwards them to the typed overload.
 */
using FixedPrecNet;


namespace ArbPrecNet {
    public partial class qflint

    {
        /// <summary>
        /// Any imaginary part of the complex result is dropped, so only the real part reaches the
        /// caller.
        /// </summary>
        public static Quadruple inverse_tan_integral(Quadruple s, Quadruple z) => qflintc.inverse_tan_integral((object)s, (object)z).real;

        public static Quadruple inverse_tan_integral(dynamic s, dynamic z)
        {
            // The arguments are converted with qreal.t, so overload selection happens at runtime
            // on the converted values.
            return (inverse_tan_integral(qreal.t(s), qreal.t(z)));
        }

        public static Quadruple hurwitz_zeta(Quadruple s,Quadruple a)
        {
            Quadruple res = new Quadruple();
             // res has to exist before this call, because the native routine writes the value into
             // it through res.mpPtr.
             Lib_QReal_Arb_HurwitzZeta(res.mpPtr, s.mpPtr, a.mpPtr);
            return res;
        }
        public static Quadruple hurwitz_zeta(dynamic s, dynamic a)
        {
            return (hurwitz_zeta(qreal.t(s), qreal.t(a)));
        }


        public static Quadruple harmonic2(Quadruple z, Quadruple r)
        {
             
            return qflintc.harmonic2((object)z, (object)r).real;
        }
        public static Quadruple harmonic2(dynamic z, dynamic r)
        {
            return harmonic2(qreal.t(z), qreal.t(r));
        }

        ///////// Bernoulli numbers

        public static Quadruple bernoulli(int n)
        {
            Quadruple res = new Quadruple();

            // n goes to the native routine unchanged, and the routine fills res in place.
            Lib_QReal_Arb_Bernoulli_ui(res.mpPtr, n);

            return res;    
        }

           public static Quadruple bernpoly(Quadruple x ,int n)
        {
            Quadruple res = new Quadruple();

            Lib_QReal_Arb_BernoulliPoly_ui(res.mpPtr, x.mpPtr,n);

            return res;    
        }

        public static Quadruple bernpoly(dynamic x,int n)
        {
            return bernpoly(qreal.t(x), n);
        }

         public static Quadruple eulernum(int n)
        {
            Quadruple res = new Quadruple();

             Lib_QReal_Arb_Euler_ui(res.mpPtr, n);

            return res;    
        }

        public static Quadruple eulerpoly(Quadruple x, int n)
        {
            // As with inverse_tan_integral, the caller receives only the real part of the qflintc
            // result.
            return qflintc.eulerpoly((object)x, n).real;
        }

        public static Quadruple eulerpoly(dynamic x, int n)
        {
            return eulerpoly(qreal.t(x), n);
        }



        //// Barnes G-Functions

        public static Quadruple barnes_g(Quadruple x)
        {
            Quadruple res = new Quadruple();

            Lib_QReal_Arb_BarnesG(res.mpPtr, x.mpPtr);

            return res;
        }

        public static Quadruple barnes_g(dynamic x)
        {
            return (barnes_g(qreal.t(x)));
        }

        public static Quadruple logbarnes_g(Quadruple x)
        {
            Quadruple res = new Quadruple();

            // The logarithm comes from its own native routine rather than from taking the log of
            // barnes_g.
            Lib_QReal_Arb_LogBarnesG(res.mpPtr, x.mpPtr);

            return res;
        }

    }    
}
