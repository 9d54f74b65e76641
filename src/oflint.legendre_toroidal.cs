/*
 * Exposes Legendre, toroidal and spherical-harmonic functions on fixed-precision Octuple values by
 * forwarding to arbitrary-precision routines. Each of the four real functions has a typed overload
 * that wraps the matching aflint routine in a cb1SArb3S delegate and hands it, with its three
 * arguments, to aflint.ORealViaArbS3. Each also has a dynamic overload that converts its arguments
 * through oreal.t and calls the typed overload. spherical_y instead converts its real inputs to
 * complex values and forwards them to oflintc.
 */
using System;
using Octuple = FixedPrecNet.Octuple;

    namespace ArbPrecNet
    {
        public partial class oflint 
        {
        public static FixedPrecNet.Octuple legendre_plm(Octuple n, Octuple m, Octuple x)
        {
            // The delegate carries the arbitrary-precision routine, and ORealViaArbS3 applies it
            // to n, m and x in that order.
            return aflint.ORealViaArbS3(new cb1SArb3S(aflint.legendre_plm), n, m, x);
        }
        /// <summary>
        /// Loosely typed overload: each argument is converted to an Octuple at run time, then the
        /// call binds to the fixed-precision overload of the same name.
        /// </summary>
        public static FixedPrecNet.Octuple legendre_plm(dynamic n, dynamic m, dynamic x)
        {
            return ((FixedPrecNet.Octuple)(ArbPrecNet.oflint.legendre_plm(FixedPrecNet.oreal.t(n), FixedPrecNet.oreal.t(m), FixedPrecNet.oreal.t(x))));
        }
        public static FixedPrecNet.Octuple legendre_qlm(Octuple n, Octuple m, Octuple x)
        {
            return aflint.ORealViaArbS3(new cb1SArb3S(aflint.legendre_qlm), n, m, x);
        }
        /// <summary>
        /// Uses the same conversion path as the dynamic legendre_plm overload.
        /// </summary>
        public static FixedPrecNet.Octuple legendre_qlm(dynamic n, dynamic m, dynamic x)
        {
            return ((FixedPrecNet.Octuple)(ArbPrecNet.oflint.legendre_qlm(FixedPrecNet.oreal.t(n), FixedPrecNet.oreal.t(m), FixedPrecNet.oreal.t(x))));
        }
        public static FixedPrecNet.Octuple toroidal_plm(Octuple l, Octuple m, Octuple x)
        {
            return aflint.ORealViaArbS3(new cb1SArb3S(aflint.toroidal_plm), l, m, x);
        }
        public static FixedPrecNet.Octuple toroidal_plm(dynamic l, dynamic m, dynamic x)
        {
            return ((FixedPrecNet.Octuple)(ArbPrecNet.oflint.toroidal_plm(FixedPrecNet.oreal.t(l), FixedPrecNet.oreal.t(m), FixedPrecNet.oreal.t(x))));
        }
        /// <summary>
        /// Follows the same delegate pattern as toroidal_plm, differing only in the routine
        /// wrapped.
        /// </summary>
        public static FixedPrecNet.Octuple toroidal_qlm(Octuple l, Octuple m, Octuple x)
        {
            return aflint.ORealViaArbS3(new cb1SArb3S(aflint.toroidal_qlm), l, m, x);
        }
        public static FixedPrecNet.Octuple toroidal_qlm(dynamic l, dynamic m, dynamic x)
        {
            return ((FixedPrecNet.Octuple)(ArbPrecNet.oflint.toroidal_qlm(FixedPrecNet.oreal.t(l), FixedPrecNet.oreal.t(m), FixedPrecNet.oreal.t(x))));
        }
        public static FixedPrecNet.OctupleC spherical_y(Octuple n, Octuple m, Octuple theta, Octuple phi)
        {
            // Widening each real input with ocplx.t lets the complex implementation in oflintc do
            // the work, so the result stays an OctupleC.
            return oflintc.spherical_y(FixedPrecNet.ocplx.t(n), FixedPrecNet.ocplx.t(m), FixedPrecNet.ocplx.t(theta), FixedPrecNet.ocplx.t(phi));
        }
        }
    }
