/*
 * Converts arbitrary-precision complex values into FixedPrecNet.OctupleC and offers complex
 * helpers that mostly forward to FixedPrecNet.ocplx. The typed overloads act on OctupleC directly.
 * The dynamic overloads are bound at run time: fmt, real, imag and polar first convert their
 * argument with ocplx.t and then call the typed overload. rect rebuilds a complex value from the
 * radius and angle that polar returns.
 */
using System;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class oflintc
    {
        #region wrapper methods

        public static FixedPrecNet.OctupleC t(ArbC x)
        {
            // Starts from the value made by ocplx.t(0) so that res already has a native handle;
            // the setter then writes x through res.mpPtr and replaces that zero.
            FixedPrecNet.OctupleC res = FixedPrecNet.ocplx.t(0);
            Lib_OCplx_Set_Acb(res.mpPtr, x.mpPtr);
            return res;
        }

        public static FixedPrecNet.OctupleC t(MpfrC x)
        {
            FixedPrecNet.OctupleC res = FixedPrecNet.ocplx.t(0);
            Lib_OCplx_Set_MpfrC(res.mpPtr, x.mpPtr);
            return res;
        }

        // t(typeof(ocplx), x): x converted with ocplx.t
        public static FixedPrecNet.OctupleC t(Type helper, object x) => FixedPrecNet.ocplx.t(x);

        public static string fmt(FixedPrecNet.OctupleC z)
        { return FixedPrecNet.ocplx.fmt(z); }

        public static string fmt(FixedPrecNet.Octuple x)
        { return FixedPrecNet.oreal.fmt(x); }

        /// <summary>
        /// ocplx.t(z) is itself dynamic, so the inner fmt call is resolved at run time against the
        /// converted value.
        /// </summary>
        public static string fmt(dynamic z) { return fmt(FixedPrecNet.ocplx.t(z)); }

        #endregion

        public static string name { get { return "oflintc"; } }
        public static string fmtname { get { return "oflintc"; } }

        /// <summary>
        /// Each read builds a new oflint, so two reads never return the same object.
        /// </summary>
        public static oflint realctx { get { return new oflint(); } }

        #region complex extension funcs

        public static FixedPrecNet.Octuple abs(FixedPrecNet.OctupleC z)
        { return FixedPrecNet.ocplx.abs(z); }

        public static FixedPrecNet.Octuple abs(dynamic z)
        { return FixedPrecNet.ocplx.abs(z); }

        public static FixedPrecNet.Octuple fabs(FixedPrecNet.OctupleC z)
        { return FixedPrecNet.ocplx.fabs(z); }

        public static FixedPrecNet.Octuple fabs(dynamic z )
        { return FixedPrecNet.ocplx.fabs(z); }

        public static FixedPrecNet.OctupleC sign(FixedPrecNet.OctupleC z)
        { return FixedPrecNet.ocplx.sign(z); }

        public static FixedPrecNet.OctupleC sign(dynamic z)
        { return FixedPrecNet.ocplx.sign(z); }

        public static FixedPrecNet.Octuple real(FixedPrecNet.OctupleC z)
        {
            return z.real;
        }

        /// <summary>
        /// Converting first lets any input accepted by ocplx.t reach the typed overload, which
        /// reads the real field directly.
        /// </summary>
        public static FixedPrecNet.Octuple real(dynamic z)
        { return real(FixedPrecNet.ocplx.t(z)); }

        public static FixedPrecNet.Octuple imag(FixedPrecNet.OctupleC z)
        {
            return z.imag;
        }

        public static FixedPrecNet.Octuple imag(dynamic z)
        { return imag(FixedPrecNet.ocplx.t(z)); }

        public static FixedPrecNet.Octuple phase(FixedPrecNet.OctupleC z)
        { return FixedPrecNet.ocplx.phase(z); }

        public static FixedPrecNet.Octuple phase(dynamic z)
        { return FixedPrecNet.ocplx.phase(z); }

        public static FixedPrecNet.OctupleC conj(FixedPrecNet.OctupleC z)
        { return FixedPrecNet.ocplx.conj(z); }

        public static FixedPrecNet.OctupleC conj(dynamic z)
        { return FixedPrecNet.ocplx.conj(z); }

        public static Tuple<FixedPrecNet.Octuple, FixedPrecNet.Octuple>
            polar(FixedPrecNet.OctupleC x)
        {
            // The radius from abs goes in Item1 and the angle from phase in Item2, the order in
            // which rect takes them.
            return new Tuple<FixedPrecNet.Octuple, FixedPrecNet.Octuple>(abs(x), phase(x));
        }

        public static Tuple<FixedPrecNet.Octuple, FixedPrecNet.Octuple>
            polar(dynamic x)
        { return polar(FixedPrecNet.ocplx.t(x)); }

        public static FixedPrecNet.OctupleC
            rect(FixedPrecNet.Octuple r, FixedPrecNet.Octuple phi)
        {
            // Passing polar's Item1 as r and Item2 as phi scales the complex value that expj
            // returns for phi by r.
            return r * expj(phi);
        }
        #endregion
    }
}
