/*
 * Exposes the functions named anger_j, weber_e, lommel_s1 and lommel_s2 on float arguments. The
 * float overloads wrap the same-named aflint routine in a callback delegate and pass it, with the
 * arguments, to an aflint helper that returns a float. The object overloads convert every argument
 * with sreal.t and then call again.
 */
using FixedPrecNet;
using System.Security.Cryptography;

namespace ArbPrecNet
{
    public partial class sflint
    {
        /*

        ****************************************************************************
        anger_j
        ****************************************************************************

        */

        public static float anger_j(object v, object x)
        {
            // Casting to dynamic defers overload choice to run time, so the sreal.t conversion is
            // picked by each argument's actual type.
            return anger_j(sreal.t((dynamic)v), sreal.t((dynamic)x));
        }

        /*

        ****************************************************************************
        weber_e
        ****************************************************************************

        */

        public static float weber_e(float v, float x)
        {
            // SRealViaArbS2 receives the two-argument callback plus both floats and does the
            // evaluation itself.
            return aflint.SRealViaArbS2(new cb1SArb2S(aflint.weber_e), v, x);
        }

        public static float weber_e(object v, object x)
        {
            return weber_e(sreal.t((dynamic)v), sreal.t((dynamic)x));
        }

        /*

        ****************************************************************************
        lommel_s1
        ****************************************************************************

        */

        public static float lommel_s1(float mu, float nu, float x)
        {
            // Arguments go in the order mu, nu, x, matching the three-argument callback.
            return aflint.SRealViaArbS3(new cb1SArb3S(aflint.lommel_s1),
                 mu, nu, x);
        }

        public static float lommel_s1(object mu, object nu, object x)
        {
            return lommel_s1(sreal.t((dynamic)mu), sreal.t((dynamic)nu),
                 sreal.t((dynamic)x));
        }

        /*

        ****************************************************************************
        lommel_s2
        ****************************************************************************

        */

        public static float lommel_s2(float mu, float nu, float x)
        {
            return aflint.SRealViaArbS3(new cb1SArb3S(aflint.lommel_s2),
                 mu, nu, x);
        }

        public static float lommel_s2(object mu, object nu, object x)
        {
            // Each argument is converted on its own, so the three may be of different types.
            return lommel_s2(sreal.t((dynamic)mu), sreal.t((dynamic)nu),
                 sreal.t((dynamic)x));
        }
    }
}
