using System.Runtime.CompilerServices;
using FixedPrecNet;
using System.Numerics;

namespace ArbPrecNet
{
    /*  Comments
        - Read XML comments as: qflint / qf -> Quadruple float point, lint / l -> Arb/ arbcpp (/ int ?)
        - Arguments on the QAPI are generally considered as qlreal
        - Variables or class objects declared at the qf level of wrapper are generally considered as Quadruple
        - Arguments on the qlAPI are and must be considered as arb_t or qacf
        - Static variables or class objects declared at the l level of wrapper must be considered as such
    */
    public partial class qflint                         //  Quadruple Arb versions of qlint.h functions for the integral Gamma functions
    {
        // Hi = Bi'
        public static Quadruple airy_hi(dynamic x)
        {
            // Because x is dynamic, this whole call is bound at run time. It must resolve to the
            // Quadruple overload; if qreal.t returned any other type, this dynamic overload would
            // be picked again and recurse.
            return qflint.airy_hi(qreal.t(x));          //  argument normalised via qreal.t, resolved dynamically
        }

        // Gi'
        public static Quadruple airy_gi_prime(Quadruple x)
        {
            // The delegate type fixes a one-argument backend function. QRealViaArbS1 takes care of
            // passing x to the backend and bringing the result back as a Quadruple.
            return aflint.QRealViaArbS1(new cb1SArb1S(aflint.airy_gi_prime), x);
        }

        // Gi'
        public static Quadruple airy_gi_prime(dynamic x)
        {
            // Same run-time binding rule as airy_hi: qreal.t must yield a Quadruple, or this
            // method calls itself.
            return qflint.airy_gi_prime(qreal.t(x));    //  argument normalised via qreal.t, resolved dynamically
        }

        // Hi'
        public static Quadruple airy_hi_prime(Quadruple x)
        {
            return aflint.QRealViaArbS1(new cb1SArb1S(aflint.airy_hi_prime), x);
        }

        // Hi'
        public static Quadruple airy_hi_prime(dynamic x)
        {
            return qflint.airy_hi_prime(qreal.t(x));    //  argument normalised via qreal.t, resolved dynamically
        }

        // Struve_H
        public static Quadruple struve_h(Quadruple v, Quadruple x)
        {
            // Order matters: the order v comes first and the point x second, and both reach the
            // backend in that order.
            return aflint.QRealViaArbS2(new cb1SArb2S(aflint.struve_h), v, x);
        }

        // Struve_H
        public static Quadruple struve_h(dynamic v, dynamic x)
        {
            // Both arguments are normalised before binding, so mixed input types still reach the
            // Quadruple overload.
            return qflint.struve_h(qreal.t(v), qreal.t(x));     //  arguments normalised via qreal.t, resolved dynamically
        }

        // Struve_L
        public static Quadruple struve_l(Quadruple v, Quadruple x)
        {
            return aflint.QRealViaArbS2(new cb1SArb2S(aflint.struve_l), v, x);
        }

        // Struve_L
        public static Quadruple struve_l(dynamic v, dynamic x)
        {
            return qflint.struve_l(qreal.t(v), qreal.t(x));     //  arguments normalised via qreal.t, resolved dynamically
        }

        // Struve_K
        public static Quadruple struve_k(Quadruple v, Quadruple x)
        {
            return aflint.QRealViaArbS2(new cb1SArb2S(aflint.struve_k), v, x);
        }

        // Struve_K
        public static Quadruple struve_k(dynamic v, dynamic x)
        {
            return qflint.struve_k(qreal.t(v), qreal.t(x));     //  arguments normalised via qreal.t, resolved dynamically
        }

        // Struve_M
        public static Quadruple struve_m(Quadruple v, Quadruple x)
        {
            return aflint.QRealViaArbS2(new cb1SArb2S(aflint.struve_m), v, x);
        }
    }
}
