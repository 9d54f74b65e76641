using FixedPrecNet;

namespace ArbPrecNet
{
    //% class sflint
    public partial class sflint
    {
        //% func sflint.t(Arb) sflint
        //% param x
        //% index
        //% desc Casts an `Arb` to an `sflint`.
        //% return
        //% end
        public static float t(Arb x)
        {
            // The zero start value is only a placeholder; Lib_SReal_Set_Arb fills res by
            // reference, so the result always comes from the native call and not from this
            // initializer.
            float res = 0.0f;
            // Only the native handle mpPtr is passed, so x must still be alive and hold a valid
            // handle at this point.
            Lib_SReal_Set_Arb(ref res, x.mpPtr);
            return res;
        }

        //% func sflint.t(Mpfr) sflint
        //% param x
        //% index
        //% desc Casts an `Mpfr` to an `sflint`.
        //% return
        //% end
        public static float t(Mpfr x)
        {
            // As with the Arb overload, res must be definitely assigned before it can be passed by
            // ref; the native setter overwrites it.
            float res = 0.0f;
            // Only the native handle of the Mpfr value is passed, so x must still hold a valid
            // handle when this call runs.
            Lib_SReal_Set_Mpfr(ref res, x.mpPtr);
            return res;
        }

        //% func sflint.fmt(sflint) string
        //% param x
        //% index
        //% desc Converts a value x to a string.
        //% return
        //% end
        public static string fmt(float x)
        {
            return sreal.fmt(x);
        }
        //% func sflint.fmt(double) string
        //% param x
        //% index
        //% desc Converts a `double` to a string.
        //% return
        //% end
        public static string fmt(double x)
        {
            // A double is formatted through sreal without first being narrowed to float, so it
            // keeps its full double digits in the text.
            return sreal.fmt(x);
        }
        //% func sflint.fmt(Object) string
        //% param x An `Object`.
        //% index
        //% desc Converts a value x to a string.
        //% return
        //% end
        public static string fmt(object x)
        {
            // The dynamic cast defers overload choice to run time, so sreal.fmt is picked by the
            // actual type inside x; a type with no matching overload fails only at run time, with
            // a binder exception.
            return sreal.fmt((dynamic)x);
        }

        //% desc The name of the implementation.
        //% func sflint.name string
        //% index
        //% return The string `"sflint"`.
        //% end
        //% variable sflint.name The string `"sflint"`.
        public static string name
        {
            get {return "sflint";}
        }

        //% desc The formatted name of the implementation.
        //% func sflint.fmtname string
        //% index
        //% return The string `" sflint"`.
        //% end
        //% variable sflint.fmtname The string `" sflint"`.
        public static string fmtname
        {
            get { return " sflint"; }
        }

        //% desc The real number context of the implementation.
        //% func sflint.realctx sflint
        //% index
        //% return The object.
        //% end
        //% variable sflint.realctx The object.
        public static sflint realctx
        {
            // Each read builds a new context object, so two reads never return the same instance
            // and comparing them by reference fails.
            get { return new sflint(); }
        }

        //% desc The complex number context of the implementation.
        //% func sflint.cplxctx sflintc
        //% index
        //% return The `sflintc` object.
        //% end
        //% variable sflint.cplxctx The object of type `sflintc`.
        public static sflintc cplxctx
        {
            // Like realctx, this returns a fresh sflintc on every read.
            get { return new sflintc(); }
        }
#region sreal-BaseLevel
        //% * ###format Computes `x * y + z`.
        //% func sflint.fma(sflint, sflint, sflint) sflint
        //% param x
        //% param y
        //% param z
        //% index
        //% return
        //% end        
        public static float fma(float x, float y, float z)
        {
            return sreal.fma(x, y, z);
        }
        /// <summary>
        /// Loosely typed entry point: the three arguments are bound at run time, so mixed numeric
        /// types reach whichever sreal.fma overload fits them, and the result is then converted to
        /// float.
        /// </summary>
        public static float fma(object x, object y, object z)
        {
            // The dynamic call returns dynamic, and that is converted implicitly to float; a
            // result that can't be converted throws at run time and is not silently narrowed.
            return sreal.fma((dynamic)x, (dynamic)y, (dynamic)z);
        }
        //% * ###format Return the maximum of real numbers `x` and `y`.
        //% func sflint.fmax(sflint, sflint) sflint
        //% param x
        //% param y
        //% index
        //% return
        //% end
        public static float fmax(float x, float y)
        {
            return sreal.fmax(x, y);
        }
        /// <summary>
        /// Same run-time binding as the object fma; argument order is passed through unchanged.
        /// </summary>
        public static float fmax(object x, object y)
        {
            return sreal.fmax((dynamic)x, (dynamic)y);
        }
        //% * ###format Return the minimum of `x` and `y`.
        //% func sflint.fmin(sflint, sflint) sflint
        //% param x
        //% param y
        //% index
        //% return
        //% end
        public static float fmin(float x, float y)
        {
            return sreal.fmin(x, y);
        }
        /// <summary>
        /// Same run-time binding as the object fmax.
        /// </summary>
        public static float fmin(object x, object y)
        {
            return sreal.fmin((dynamic)x, (dynamic)y);
        }
        #endregion

        #region sreal-Properties
        //% desc The zero number.
        //% func sflint.zero sflint
        //% index
        //% return The zero number.
        //% end
        //% variable sflint.zero the zero number of type `sflint`
        public static float zero
        {
            // These constants forward to sreal, so sflint and sreal always return the same float
            // values.
            get { return sreal.zero; }
        }
        //% desc The negative zero number.
        //% func sflint.negzero sflint
        //% index
        //% return The negative zero number.
        //% end
        //% variable sflint.negzero the negative zero number of type `sflint`
        public static float negzero
        {
            // Negative zero compares equal to zero with ==; tell them apart with signbit.
            get { return sreal.negzero; }
        }
        //% desc The unit number.
        //% func sflint.one sflint
        //% index
        //% return The unit number.
        //% end
        //% variable sflint.one the unit number of type `sflint`    
        public static float one
        {
            get { return sreal.one; }
        }
        //% desc The imaginary unit.
        //% func sflint.onej SingleC
        //% index
        //% return The imaginary unit.
        //% end
        //% variable sflint.onej the imaginary unit of type `SingleC`
        public static SingleC onej
        {
            // The imaginary unit is a SingleC, not a float, because no real float can hold it.
            get { return sreal.onej; }
        }
        //% desc The plus infinity number.
        //% func sflint.inf sflint
        //% index
        //% return The plus infinity number.
        //% end
        public static float inf
        {
            get { return sreal.inf; }
        }
        //% desc The minus infinity number.
        //% func sflint.neginf sflint
        //% index
        //% return The minus infinity number.
        //% end
        public static float neginf
        {
            get { return sreal.neginf; }
        }
        //% desc The nan number.
        //% func sflint.nan sflint
        //% index
        //% return The nan number.
        //% end
        public static float nan
        {
            // NaN never equals itself, so testing a value with == nan is always false; use isnan
            // instead.
            get { return sreal.nan; }
        }
        #endregion

        #region sreal-Queries
        //% * Returns a number different to 0 when the sign is negative.
        //% func sflint.signbit(sflint) int
        //% param x
        //% index
        //% return
        //% end
        public static int signbit(float x)
        {
            return sreal.signbit(x);
        }
        /// <summary>
        /// Object overloads of the queries bind at run time on the actual type of x; a null x or an
        /// unsupported type throws rather than returning false.
        /// </summary>
        public static int signbit(object x)
        {
            return sreal.signbit((dynamic)x);
        }
        //% * Returns true when the value of x is a finite number.
        //% func sflint.isfinite(sflint) Boolean
        //% param x
        //% index
        //% return
        //% end
        public static bool isfinite(float x)
        {
            return sreal.isfinite(x);
        }
        public static bool isfinite(object x)
        {
            return sreal.isfinite((dynamic)x);
        }
        //% * Returns true when the value of x is a +inf or -inf number.
        //% func sflint.isinf(sflint) Boolean
        //% param x
        //% index
        //% return
        //% end
        public static bool isinf(float x)
        {
            return sreal.isinf(x);
        }
        public static bool isinf(object x)
        {
            return sreal.isinf((dynamic)x);
        }
        //% * Returns true when the value of x is a +inf number.
        //% func sflint.isposinf(sflint) Boolean
        //% param x
        //% index
        //% return
        //% end
        public static bool isposinf(float x)
        {
            return sreal.isposinf(x);
        }
        public static bool isposinf(object x)
        {
            return sreal.isposinf((dynamic)x);
        }
        //% * Returns true when the value of x is a -inf number.
        //% func sflint.isneginf(sflint) Boolean
        //% param x
        //% index
        //% return
        //% end
        public static bool isneginf(float x)
        {
            return sreal.isneginf(x);
        }
        public static bool isneginf(object x)
        {
            return sreal.isneginf((dynamic)x);
        }
        //% * Returns true when the value of x is a NaN (Not a Number) number.
        //% func sflint.isnan(sflint) Boolean
        //% param x
        //% index
        //% return
        //% end
        public static bool isnan(float x)
        {
            return sreal.isnan(x);
        }
        public static bool isnan(object x)
        {
            return sreal.isnan((dynamic)x);
        }
        //% * Returns true when the value of x is zero.
        //% func sflint.iszero(sflint) Boolean
        //% param x
        //% index
        //% return
        //% end
        public static bool iszero(float x)
        {
            return sreal.iszero(x);
        }
        public static bool iszero(object x)
        {
            return sreal.iszero((dynamic)x);
        }
        //% * Returns true when the value of x is one.
        //% func sflint.isone(sflint) Boolean
        //% param x
        //% index
        //% return
        //% end
        public static bool isone(float x)
        {
            return sreal.isone(x);
        }
        public static bool isone(object x)
        {
            return sreal.isone((dynamic)x);
        }
        /// <summary>
        /// Indicates when `x` is an integer.
        /// </summary>
        //% * Returns the true when `x` is an integer number, returns false when `x` is a fractional number.
        //% func sflint.isinteger(sflint) Boolean
        //% param x
        //% index
        //% return
        //% end
        public static bool isinteger(float x)
        {
            return sreal.isinteger(x);
        }
        public static bool isinteger(object x)
        {
            return sreal.isinteger((dynamic)x);
        }
        //% * Indicates when `x` is a number
        //% func sflint.isnumber(sflint) Boolean
        //% param x
        //% index
        //% return
        //% end
        public static bool isnumber(float x)
        {
            // Unlike the other queries, isnumber has no object overload, so a loosely typed value
            // must be cast to float before this can be called.
            return sreal.isnumber(x);
        }
        #endregion
    }
}
