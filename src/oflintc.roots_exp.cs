using FixedPrecNet;







namespace ArbPrecNet
{
    public partial class oflintc
    {


        #region "POLAR/COMPLEX ROUTINES (BASIC)"
        /* PURPOSE: Make a complex number from rectangular coordinates.	*/
        /* ALLOWS: All combinations of single and multiple precision.	*/
        public static OctupleC rect(dynamic r, dynamic phi)
        {
            // Converts both arguments to oreal first, so the call resolves to the rect overload
            // taking oreal values rather than recursing back into this dynamic overload.
            return rect(oreal.t(r), oreal.t(phi));
        }

        /* SQRT, RSQRT, CBRT, SQRT1PM1 */
        /* PURPOSE: Determine the (principal) SQRT, RSQRT, or CBRT of x.	*/
        public static OctupleC sqrt(OctupleC x)	/* Octuple-octuple precision */
        {
            // A fresh result object is created for every call, so the native routine writes into
            // new storage and the input x is never used as the output.
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Sqrt(res.mpPtr, x.mpPtr);
            return res;
        }



        public static OctupleC sqrt(dynamic x)	/* Truly dynamics input (no need for OCplx wrap) */
        {
            // The dynamic overload only converts its input; the OctupleC overload does the
            // computation, so both share one result.
            return sqrt(ocplx.t(x));
        }	/* (Appropriate wrap is applied inside sqrt */


        /* PURPOSE: Determine the principal SQRT, RSQRT, or CBRT of x.	*/
        public static OctupleC rsqrt(OctupleC x)	/* Octuple-octuple precision */
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Rsqrt(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC rsqrt(dynamic x)	/* Truly dynamics input (no need for OCplx wrap) */
        {
            return rsqrt(ocplx.t(x));
        }	/* (Appropriate wrap is applied inside rsqrt */

        /* PURPOSE: Determine the principal CBRT.	*/
        public static OctupleC cbrt(OctupleC x)	/* Octuple-octuple precision */
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Cbrt(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC cbrt(dynamic x)	/* Truly dynamics input (no need for OCplx wrap) */
        {
            return cbrt(ocplx.t(x));
        }	/* (Appropriate wrap is applied inside cbrt */

        /* PURPOSE: Determine the (principal) sqrt(1 + x) - 1.   */
        public static OctupleC sqrt1pm1(OctupleC x)	/* Octuple-octuple precision */
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Sqrt1pm1(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC sqrt1pm1(dynamic x)	/* Truly dynamics input (no need for OCplx wrap) */
        {
            return sqrt1pm1(ocplx.t(x));
        }	/* (Appropriate wrap is applied inside sqrt1pm1 */

        /* UNITROOT, ROOT_SI */
        /* PURPOSE: Determine the principal COMPLEX ROOT or right UNITROOT.	*/
        public static OctupleC unitroot(int n)
        {
            OctupleC res = new OctupleC();
            // n is passed unchanged to a native routine whose name ends in _ui, and no range check
            // is made on a negative or zero n.
            Lib_OCplx_Acb_UnitRoot_ui(res.mpPtr, n);
            return res;
        }

        public static OctupleC root_si(OctupleC x, int n)
        {
            OctupleC res = new OctupleC();
            // root_si takes a signed int but calls the _ui native routine, and n is not checked
            // before the call.
            Lib_OCplx_Acb_Root_ui(res.mpPtr, x.mpPtr, n);
            return res;
        }
        public static OctupleC root_si(dynamic x, int n)
        {
            // x is converted with ocplx.t before the call, while n is already an int and is passed
            // through as is.
            return root_si(ocplx.t(x), n);
        }
        /* EXP, EXPJ */
        /* PURPOSE: Compute the complex exponential exp x or its polar ver exp j*x	*/
        public static OctupleC exp(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Exp(res.mpPtr, x.mpPtr);
            return res;
        }

        public static OctupleC exp(dynamic x)
        {
            return exp(ocplx.t(x));
        }

        public static OctupleC expj(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Expj(res.mpPtr, x.mpPtr);
            return res;
        }
        #endregion
    }
}
