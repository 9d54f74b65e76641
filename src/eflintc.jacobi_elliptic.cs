/*
 * Evaluates the Jacobi-named functions nc, nd, sc, sd, dc and ds on ExtendedC values by forwarding
 * to native Lib_XCplx_Acb_Jacobi* routines. Each typed overload allocates a fresh ExtendedC,
 * passes its mpPtr as the output slot ahead of the x and k pointers, and returns that new object.
 * The Object overloads first convert both arguments through ecplx.t, then call the typed overload
 * of the same name.
 */
using FixedPrecNet;
using System;
using System.Runtime.ExceptionServices;
using static FixedPrecNet.ecplx;

using System.Dynamic;
using System.Security.Policy;
using System.Runtime.CompilerServices;
using System.Numerics;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.Design;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using System.Security.AccessControl;
using System.ComponentModel.Design.Serialization;
using static ArbPrecNet.eflint;
using System.Reflection.Emit;
using static ArbPrecNet.eflintc;
using System.Security.Cryptography;

namespace ArbPrecNet
{
    public partial class eflintc
    {
        /// <summary>
        /// The output pointer goes first, so the native call fills res in place; res is returned
        /// only after that call completes.
        /// </summary>
        public static ExtendedC jacobi_nc(ExtendedC x, ExtendedC k) { ExtendedC res = new ExtendedC(); Lib_XCplx_Acb_JacobiNC(res.mpPtr, x.mpPtr, k.mpPtr); return res; }
        public static ExtendedC jacobi_nc(Object x, Object k)
        {
            // Casting to dynamic makes ecplx.t's overload be chosen at run time from each
            // argument's actual type, so an unsupported argument type raises a
            // RuntimeBinderException here instead of failing at compile time.
            return jacobi_nc(ecplx.t((dynamic)x), ecplx.t((dynamic)k));
        }

        public static ExtendedC jacobi_nd(ExtendedC x, ExtendedC k)
        {
            ExtendedC r = new ExtendedC(); Lib_XCplx_Acb_JacobiND(r.mpPtr, x.mpPtr, k.mpPtr); return r;
        }

        public static ExtendedC jacobi_nd(Object x, Object k)
        {
            return jacobi_nd(ecplx.t((dynamic)x), ecplx.t((dynamic)k));
        }

        public static ExtendedC jacobi_sc(ExtendedC x, ExtendedC k)
        {
            ExtendedC r = new ExtendedC(); Lib_XCplx_Acb_JacobiSC(r.mpPtr, x.mpPtr, k.mpPtr); return r;
        }

        public static ExtendedC jacobi_sc(Object x, Object k)
        {
            return jacobi_sc(ecplx.t((dynamic)x), ecplx.t((dynamic)k));
        }

        public static ExtendedC jacobi_sd(ExtendedC x, ExtendedC k)
        {
            ExtendedC r = new ExtendedC(); Lib_XCplx_Acb_JacobiSD(r.mpPtr, x.mpPtr, k.mpPtr); return r;
        }

        public static ExtendedC jacobi_sd(Object x, Object k)
        {
            return jacobi_sd(ecplx.t((dynamic)x), ecplx.t((dynamic)k));
        }

        public static ExtendedC jacobi_dc(ExtendedC x, ExtendedC k)
        {
            ExtendedC r = new ExtendedC(); Lib_XCplx_Acb_JacobiDC(r.mpPtr, x.mpPtr, k.mpPtr); return r;
        }

        public static ExtendedC jacobi_dc(Object x, Object k)
        {
            return jacobi_dc(ecplx.t((dynamic)x), ecplx.t((dynamic)k));
        }

        public static ExtendedC jacobi_ds(ExtendedC x, ExtendedC k)
        {
            // Both inputs share the ExtendedC type, so the compiler cannot catch swapped x and k;
            // the native routine would silently get them in the wrong order.
            ExtendedC r = new ExtendedC(); Lib_XCplx_Acb_JacobiDS(r.mpPtr, x.mpPtr, k.mpPtr); return r;
        }

    }
}
