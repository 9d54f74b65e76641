/*
 * Complex trigonometric functions for OctupleC values, each handed off to a matching
 * Lib_OCplx_Acb_* routine. Every typed overload creates a fresh OctupleC, passes its mpPtr as the
 * destination and the argument's mpPtr as the source, and then returns the new object. The dynamic
 * overloads first convert their argument with ocplx.t and then call the typed overload of the same
 * name. No state is shared between calls.
 */
using System.Numerics; //BigInteger
using System.Runtime.InteropServices; //DLLImport
using System.Text; //StringBuilder
using System.IO; //FileStream
using System.Security.Policy;
using FixedPrecNet;
using System.Linq.Expressions;
using System.Security.Cryptography;

namespace ArbPrecNet
{
    public partial class oflintc
    {
        //compute the tangent of x 
        public static OctupleC tan(OctupleC x)
        {
            OctupleC res = new OctupleC();
            // The routine returns nothing and writes its result through res.mpPtr, so res has to
            // be constructed before this call.
            Lib_OCplx_Acb_Tan(res.mpPtr, x.mpPtr);
            return res;
        }
        public static OctupleC tan(dynamic x)
        {
            // The argument is converted with ocplx.t before the typed overload runs, so the
            // library routine only ever receives OctupleC pointers; what ocplx.t accepts decides
            // which argument types work here.
            return tan(ocplx.t(x));
        }
        //complute the cot of x
        public static OctupleC cot(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Cot(res.mpPtr,x.mpPtr);
            return res;
        }
        public static OctupleC cot(dynamic x)
        {
            return cot(ocplx.t(x));
        }
        //complute the sec of x
        public static OctupleC sec(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Sec(res.mpPtr, x.mpPtr);
            return res;
        }
        public static OctupleC sec(dynamic x)
        {
            return sec(ocplx.t(x));
        }
        //complute the csc of x
        public static OctupleC csc(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Csc(res.mpPtr, x.mpPtr);
            return res;
        }
        public static OctupleC csc(dynamic x)
        {
            return csc(ocplx.t(x));
        }
        //complute the sinc of x
        public static OctupleC sinc(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_Sinc(res.mpPtr, x.mpPtr);
            return res;
        }
        public static OctupleC sinc(dynamic x)
        {
            return sinc(ocplx.t(x));
        }
        //compute the sinpi of x
        public static OctupleC sinpi(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_SinPi(res.mpPtr, x.mpPtr);
            return res;
        }
        public static OctupleC sinpi(dynamic x)
        {
            return sinpi(ocplx.t(x));
        }
        //compute the cospi of x
        public static OctupleC cospi(OctupleC x)
        {
            OctupleC res = new OctupleC();
            Lib_OCplx_Acb_CosPi(res.mpPtr, x.mpPtr);
            return res;
        }
        public static OctupleC cospi(dynamic x)
        {
            return cospi(ocplx.t(x));
        }
        //compute the tanpi of x
        public static OctupleC tanpi(OctupleC x)
        {
            OctupleC res = new OctupleC();
            // Same pattern as the other typed overloads: the library routine writes into the newly
            // created res, and x is passed in by its pointer.
            Lib_OCplx_Acb_TanPi(res.mpPtr, x.mpPtr);
            return res;
        }
    }

}
