/*
 * Exposes theta-function evaluation as static helpers that forward to native routines. Each typed
 * overload creates a fresh MpfrC, passes its pointer as the output slot along with the argument
 * pointers to a native call that fills it, and returns it. The object overloads first convert both
 * arguments through t, with dynamic dispatch picking the conversion at run time, then call the
 * typed overload.
 */
using System;
using System.Numerics;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class mflintc
    {
        /////////////////////////////////////////////////////////////////////////
        // Elliptic functions wrpt q

        // Jacobi theta functions
        public static MpfrC jacobi_theta3(object x, object q) { return jacobi_theta3(t((dynamic)x), t((dynamic)q)); }

        /// <summary>The fourth Jacobi theta function</summary>
        public static MpfrC jacobi_theta4(MpfrC x, MpfrC q)
        {
            // A new result object is made per call, so the output never aliases x or q.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Theta4Q(res.mpPtr, x.mpPtr, q.mpPtr);
            return res;
        }
        /// <summary>
        /// Because the conversion is bound at run time, an argument type with no matching t
        /// overload fails only when this call runs, not at compile time.
        /// </summary>
        public static MpfrC jacobi_theta4(Object x, Object q) { return mflintc.jacobi_theta4(t((dynamic)x), t((dynamic)q)); }

        // Theta stuff

        /// <summary>First theta function in terms of tau</summary> 
        public static MpfrC JacobiTheta1Tau(MpfrC z, MpfrC tau)
        {
            MpfrC r = new MpfrC();
            Lib_Mpfc_Acb_Theta1QTau(r.mpPtr, z.mpPtr, tau.mpPtr);
            return r;
        }

        public static MpfrC JacobiTheta1Tau(object z, object tau)
        {
            // Both arguments are converted before the typed overload runs, so the native call
            // receives MpfrC pointers.
            return mflintc.JacobiTheta1Tau(t((dynamic)z), t((dynamic)tau));
        }

        /// <summary>Second theta function in terms of tau</summary>
        public static MpfrC JacobiTheta2Tau(MpfrC z, MpfrC tau)
        {
            MpfrC r = new MpfrC();
            Lib_Mpfc_Acb_Theta2QTau(r.mpPtr, z.mpPtr, tau.mpPtr);
            return r;
        }
        public static MpfrC JacobiTheta2Tau(object z, object tau)
        {
            return mflintc.JacobiTheta2Tau(t((dynamic)z), t((dynamic)tau));
        }

        /// <summary>Third theta function in terms of tau</summary>
        public static MpfrC JacobiTheta3Tau(MpfrC z, MpfrC tau)
        {
            MpfrC r = new MpfrC();
            Lib_Mpfc_Acb_Theta3QTau(r.mpPtr, z.mpPtr, tau.mpPtr);
            return r;
        }
        public static MpfrC JacobiTheta3Tau(object z, object tau)
        {
            return mflintc.JacobiTheta3Tau(t((dynamic)z), t((dynamic)tau));
        }

        /// <summary>Fourth theta function in terms of tau</summary>
        public static MpfrC JacobiTheta4Tau(MpfrC z, MpfrC tau)
        {
            MpfrC r = new MpfrC();
            Lib_Mpfc_Acb_Theta4QTau(r.mpPtr, z.mpPtr, tau.mpPtr);
            return r;
        }
    }
}
