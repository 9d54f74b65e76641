/*
 * Exposes Kelvin functions and their derivatives on SingleC arguments. Each object overload
 * converts v and x through scplx.t and forwards to the SingleC overload of the same name. Each
 * SingleC overload wraps the matching aflintc method in a cb1SArbC2SBool delegate and passes it,
 * with v, x and the scaled flag, to SCplxViaArbCS2Bool1, which returns the result.
 */
using static ArbPrecNet.aflintc;
using FixedPrecNet;
using static System.Math;

using System;
using System.Runtime.CompilerServices;
namespace ArbPrecNet
{
	public partial class sflintc
	{
        
        #region kelvin functions
        public static SingleC kelvin_bei(object v, object x, bool scaled = false)
        {
            // The dynamic casts defer overload resolution of scplx.t to run time, so the
            // conversion is chosen by the actual runtime type of v and x. A type with no matching
            // overload fails with a runtime binder exception instead of a compile error.
            return kelvin_bei(scplx.t((dynamic)v), scplx.t((dynamic)x), scaled);
        }
        public static SingleC kelvin_ker(SingleC v, SingleC x, bool scaled = false)
        {
            // The scaled flag is forwarded unchanged; this method does no computation of its own.
            return SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_ker), v, x, scaled);
        }
        public static SingleC kelvin_ker(object v, object x, bool scaled = false)
        {
            return kelvin_ker(scplx.t((dynamic)v), scplx.t((dynamic)x), scaled);
        }
        public static SingleC kelvin_kei(object v, object x, bool scaled = false)
        {
            return kelvin_kei(scplx.t((dynamic)v), scplx.t((dynamic)x), scaled);
        }
        public static SingleC kelvin_kei(SingleC v, SingleC x, bool scaled = false)
        {
            return SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_kei), v, x, scaled);
        }
        public static SingleC kelvin_ber_prime(object v, object x, bool scaled = false)
        {
            // v and x are bound separately, so the two arguments may be of different runtime
            // types.
            return kelvin_ber_prime(scplx.t((dynamic)v), scplx.t((dynamic)x), scaled);
        }
        public static SingleC kelvin_ber_prime(SingleC v, SingleC x, bool scaled = false)
        {
            return SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_ber_prime), v, x, scaled);
        }
        public static SingleC kelvin_bei_prime(SingleC v, SingleC x, bool scaled = false)
        {
            return SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_bei_prime), v, x, scaled);
        }
        public static SingleC kelvin_bei_prime(object v, object x, bool scaled = false)
        {
            return kelvin_bei_prime(scplx.t((dynamic)v), scplx.t((dynamic)x), scaled);
        }
        public static SingleC kelvin_ker_prime(SingleC v, SingleC x, bool scaled = false)
        {
            return SCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_ker_prime), v, x, scaled);
        }
        #endregion
    }
}
