using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class mflintc
    {
        /// <summary>
        /// Every native entry point takes the result pointer first and writes the value into it,
        /// followed by the inputs. The Cdecl convention must match how the DLL exports these
        /// functions, or the stack is left unbalanced after each call.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_EllipticRootE2(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_EllipticRootE3(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_DedekindEta(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_KleinJ(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_ModularLambda(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_ModularDelta(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_LerchPhi(IntPtr res, IntPtr s, IntPtr z, IntPtr a);

        /// <summary>
        /// Elliptic root e1 for the lattice parameter tau.
        /// </summary>
        public static MpfrC EllipticRootE1(dynamic k)
        {
            // Because k is dynamic, the overload is picked at run time from the type that t(k)
            // returns. If that type is MpfrC, the typed overload runs instead of this one calling
            // itself again.
            return EllipticRootE1(t(k));
        }
        /// <summary>
        /// Elliptic root e2 for the lattice parameter tau.
        /// </summary>
        public static MpfrC EllipticRootE2(MpfrC tau)
        {
            // A new MpfrC is made for the result so the native call never writes into tau. It must
            // exist before the call because the native side writes through its pointer.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_EllipticRootE2(res.mpPtr, tau.mpPtr);
            return res;
        }
        /// <summary>
        /// Elliptic root e2 for the lattice parameter tau.
        /// </summary>
        public static MpfrC EllipticRootE2(dynamic k)
        {
            // The overload is chosen at run time from the result of t(k), as in the other dynamic
            // overloads.
            return EllipticRootE2(t(k));
        }
        /// <summary>
        /// Elliptic root e3 for the lattice parameter tau.
        /// </summary>
        public static MpfrC EllipticRootE3(MpfrC tau)
        {
            // A fresh result keeps the caller's tau unchanged.
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_EllipticRootE3(res.mpPtr, tau.mpPtr);
            return res;
        }
        /// <summary>
        /// Elliptic root e3 for the lattice parameter tau.
        /// </summary>
        public static MpfrC EllipticRootE3(dynamic k)
        {
            return EllipticRootE3(t(k));
        }
        /// <summary>
        /// Computes the Dedekind eta function eta(tau).
        /// </summary>
        public static MpfrC dedekind_eta(MpfrC tau)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_DedekindEta(res.mpPtr, tau.mpPtr);
            return res;
        }
        /// <summary>
        /// Computes the Dedekind eta function eta(tau).
        /// </summary>
        public static MpfrC dedekind_eta(dynamic k)
        {
            return dedekind_eta(t(k));
        }
        /// <summary>
        /// Evaluates the elliptic j-invariant.
        /// </summary>
        public static MpfrC klein_j(MpfrC tau)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_KleinJ(res.mpPtr, tau.mpPtr);
            return res;
        }
        /// <summary>
        /// Evaluates the elliptic j-invariant.
        /// </summary>
        public static MpfrC klein_j(dynamic k)
        {
            return klein_j(t(k));
        }
        /// <summary>
        /// Evaluates the elliptic lambda function.
        /// </summary>
        public static MpfrC modular_lambda(MpfrC tau)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_ModularLambda(res.mpPtr, tau.mpPtr);
            return res;
        }
        /// <summary>
        /// Evaluates the elliptic lambda function.
        /// </summary>
        public static MpfrC modular_lambda(dynamic k)
        {
            return modular_lambda(t(k));
        }
        /// <summary>
        /// Computes the modular discriminant.
        /// </summary>
        public static MpfrC modular_delta(MpfrC tau)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_ModularDelta(res.mpPtr, tau.mpPtr);
            return res;
        }
        /// <summary>
        /// Computes the modular discriminant.
        /// </summary>
        public static MpfrC modular_delta(dynamic k)
        {
            return modular_delta(t(k));
        }
        /// <summary>
        /// Computes the Lerch transcendent, also known as the Hurwitz-Lerch zeta function, for complex s, z and a.
        /// </summary>
        public static MpfrC lerch_phi(MpfrC s, MpfrC z, MpfrC a)
        {
            MpfrC res = new MpfrC();
            // The pointers are passed in the order s, z, a to match the native signature. Since
            // all of them are IntPtr, swapping two of them still compiles but computes a different
            // function value.
            Lib_Mpfc_Acb_LerchPhi(res.mpPtr, s.mpPtr, z.mpPtr, a.mpPtr);
            return res;
        }
    }
}
