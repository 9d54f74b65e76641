using System.Security;
using System.Numerics;

using FixedPrecNet;

/* 

 ARB : ARBITRARY PRECISION FLOATING POINT

 INVERSE TRIGONOMETRIC FUNCTIONS FOR Octuple NUMBERS.

 THE Octuple OVERLOADS CALL THE NATIVE LIBRARY DIRECTLY, THE OTHER
 OVERLOADS CONVERT THEIR INPUT WITH oreal.t FIRST, SO THIS IS HANDLED
 TRANSPARENTLY.

 */


namespace ArbPrecNet
{
    public partial class oflint
    {

        ///////////////////////////////////////////////////////////
        // COTH
        public static Octuple coth(dynamic x)
        {
            // The argument is converted with oreal.t first, then the call resolves to the Octuple
            // overload of coth.
            return oflint.coth(oreal.t(x));
        }
        ///////////////////////////////////////////////////////////    



        ///////////////////////////////////////////////////////////
        // ASIN
        //Sets `z` to `\operatorname{asin}(x)=-i \log \left(i x+\sqrt{1-x^{2}}\right)`. IMPLEMENTED ONLY FOR |x|<=1
        public static Octuple asin(Octuple x)
        {
            // The result is a new Octuple, so x is left unchanged and the caller owns the returned
            // value.
            Octuple res0 = new Octuple();
            // Arguments outside -1..1 are handed to the native routine as they are; no range check
            // is made here.
            Lib_OReal_Arb_Asin(res0.mpPtr, x.mpPtr);
            return res0;
        }

        //asin:
        public static Octuple asin(dynamic x)
        {
            // Dynamic dispatch lands here for any non-Octuple value; after conversion the Octuple
            // overload is picked at run time.
            return oflint.asin(oreal.t(x));
        }
        ///////////////////////////////////////////////////////////    



        ///////////////////////////////////////////////////////////
        // ACOS
        //Sets `res` to `\operatorname{acos}(x)=-i \log \left(x+\sqrt{x^{2}-1}\right)`. IMPLEMENTED ONLY FOR |x|<=1
        public static Octuple acos(Octuple x)
        {
            Octuple res0 = new Octuple();
            Lib_OReal_Arb_Acos(res0.mpPtr, x.mpPtr);
            return res0;
        }

        public static Octuple acos(dynamic x)
        {
            return oflint.acos(oreal.t(x));
        }
        ///////////////////////////////////////////////////////////



        ///////////////////////////////////////////////////////////
        // ATAN2
        // Sets `res` to `\operatorname{atan2}(y, x)=\arccos (x /|z|)`.
        public static Octuple atan2(Octuple x, Octuple y)
        {
            // A fresh Octuple is allocated for the result on every call, so the inputs are never
            // written to and the same value can be passed as both arguments.
            Octuple res0 = new Octuple();
            // The native routine takes the result pointer first, then the inputs in the order
            // received; x and y are passed unchanged to it.
            Lib_OReal_Arb_Atan2(res0.mpPtr, x.mpPtr, y.mpPtr);
            return res0;
        }

        /// <summary>
        /// Both arguments are converted independently, so they may be of different types; each
        /// becomes an Octuple before the Octuple overload is chosen.
        /// </summary>
        public static Octuple atan2(dynamic x, dynamic y)
        {
            return oflint.atan2(oreal.t(x), oreal.t(y));
        }
        /////////////////////////////////////////////////////////////



        ///////////////////////////////////////////////////////////
        // ATAN
        //Sets `res` to `\operatorname{atan}(x)=(i/2) \log \left((i+x) /(i-x)\right)`.
        public static Octuple atan(Octuple x)
        {
            Octuple res0 = new Octuple();
            Lib_OReal_Arb_Atan(res0.mpPtr, x.mpPtr);
            return res0;
        }

        public static Octuple atan(dynamic x)
        {
            return oflint.atan(oreal.t(x));
        }
        //////////////////////////////////////////////////////////////



        ///////////////////////////////////////////////////////////
        // ACSC
        //Sets `res` to `\operatorname{acsc}(x)=\arcsin (1 / x)`. IMPLEMENTED ONLY FOR |x|>=1
        public static Octuple acsc(Octuple x)
        {
            Octuple res0 = new Octuple();
            // Inputs with |x| below 1 are passed through unchecked; the native routine decides the
            // result.
            Lib_OReal_Arb_Acsc(res0.mpPtr, x.mpPtr);
            return res0;
        }

        public static Octuple acsc(dynamic x)
        {
            return oflint.acsc(oreal.t(x));
        }
        ////////////////////////////////////////////////////////////



        ///////////////////////////////////////////////////////////
        // ASEC
        //Sets `res` to `\operatorname{asec}(x)=\arccos (1 / x)`. IMPLEMENTED ONLY FOR |x|>=1
        public static Octuple asec(Octuple x)
        {
            Octuple res0 = new Octuple();
            // As with acsc, no check is made here that |x| is at least 1.
            Lib_OReal_Arb_Asec(res0.mpPtr, x.mpPtr);
            return res0;
        }

        public static Octuple asec(dynamic x)
        {
            return oflint.asec(oreal.t(x));
        }
        ///////////////////////////////////////////////////////////



        ///////////////////////////////////////////////////////////
        // ACOT
        //Sets `res` to `\operatorname{acot}(x)=\arctan (1 / x)`.
        public static Octuple acot(Octuple x)
        {
            Octuple res0 = new Octuple();
            // x equal to zero is passed straight through; no special case is handled here.
            Lib_OReal_Arb_Acot(res0.mpPtr, x.mpPtr);
            return res0;
        }
    }
}
