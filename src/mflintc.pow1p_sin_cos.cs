/*
 * Static wrappers that compute power and trigonometric values by delegating to native routines.
 * Each typed method allocates a fresh MpfrC, passes its native pointer with the argument pointers
 * to a native routine that writes the result, and returns that new object. Each dynamic overload
 * first passes every argument through t, then calls the typed overload, so both paths end in the
 * same native call.
 */
using System.Runtime.CompilerServices;
using System.Numerics;

namespace ArbPrecNet
{
    public partial class mflintc
    {

        /// <summary>
        /// Compute x^y - 1.
        /// </summary>
        public static MpfrC powm1(MpfrC x, MpfrC y)
        {
            MpfrC res = new MpfrC();
            // The native routine writes into res, so the inputs x and y are left unchanged. For
            // example, x = 2 and y = 3 gives 7.
            Lib_Mpfc_Acb_Powm1(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        /// <summary>
        /// The dynamic overload is used when a caller's argument is not statically MpfrC. t(x) and
        /// t(y) produce MpfrC values, so the inner call binds to the typed overload rather than
        /// recursing.
        /// </summary>
        public static MpfrC powm1(dynamic x, dynamic y)
        {
            return (powm1(t(x), t(y)));
        }

        /// <summary>
        /// Compute (1 + x)^y.
        /// </summary>
        public static MpfrC pow1p(MpfrC x, MpfrC y)
        {
            MpfrC r = new MpfrC();
            // For example, x = 0.5 and y = 2 gives (1.5)^2 = 2.25.
            Lib_Mpfc_Acb_Pow1p(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }
        public static MpfrC pow1p(dynamic x, dynamic y)
        {
            return (pow1p(t(x), t(y)));
        }

        /// <summary>
        /// Compute (1 + x)^y - 1.
        /// </summary>
        public static MpfrC pow1pm1(MpfrC x, MpfrC y)
        {
            MpfrC r = new MpfrC();
            // With the same inputs, x = 0.5 and y = 2, the result is 2.25 - 1 = 1.25.
            Lib_Mpfc_Acb_Pow1pm1(r.mpPtr, x.mpPtr, y.mpPtr);
            return r;
        }
        public static MpfrC pow1pm1(dynamic x, dynamic y)
        {
            return (pow1pm1(t(x), t(y)));
        }

        // Trigonometric functions

        /// <summary>
        /// Compute the sine function sin x.
        /// </summary>
        public static MpfrC sin(MpfrC x)
        {
            MpfrC r = new MpfrC();
            Lib_Mpfc_Sin(r.mpPtr, x.mpPtr);
            return r;
        }
        public static MpfrC sin(dynamic x)
        {
            return (sin(t(x)));
        }

        /// <summary>
        /// Compute the cosine function cos x.
        /// </summary>
        public static MpfrC cos(MpfrC x)
        {
            MpfrC r = new MpfrC();
            Lib_Mpfc_Cos(r.mpPtr, x.mpPtr);
            return r;
        }
        public static MpfrC cos(dynamic x)
        {
            return (cos(t(x)));
        }

        /// <summary>
        /// Compute the tangent function tan x.
        /// </summary>
        public static MpfrC tan(MpfrC x)
        {
            MpfrC r = new MpfrC();
            Lib_Mpfc_Tan(r.mpPtr, x.mpPtr);
            return r;
        }
        public static MpfrC tan(dynamic x)
        {
            return (tan(t(x)));
        }

        /// <summary>
        /// Compute the cotangent function cot x.
        /// </summary>
        public static MpfrC cot(MpfrC x)
        {
            MpfrC r = new MpfrC();
            // Cotangent goes through its own native entry point, not through sin, cos or tan.
            Lib_Mpfc_Acb_Cot(r.mpPtr, x.mpPtr);
            return r;
        }
        public static MpfrC cot(dynamic x)
        {
            return (cot(t(x)));
        }
    }
}
