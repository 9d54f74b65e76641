/*
 * Declares the native entry points for single-precision real math and wraps a few of them as
 * public float functions. Every numeric argument and the result of most imports cross the boundary
 * as pointers to 32-bit floats. The native side writes the answer into the first `res` argument.
 * The public methods either forward to helpers in `sreal`, `aflint` and `sflintc`, or call an
 * import directly, as `agm` does. `agm` runs `ArbPrec.Init` first and then reads the value back
 * out of a local that was passed by reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Dynamic;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {
        /// <summary>
        /// The runtime loads the DLL the first time any of these imports is called, not when the
        /// class loads. A missing DLL raises DllNotFoundException at that first call, and a missing
        /// export raises EntryPointNotFoundException. This import and the next take the source as
        /// an IntPtr and not a float. The pointer is passed through unchanged at the platform's
        /// pointer width, and the native object it refers to must stay valid for the duration of
        /// the call.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Set_Arb(ref float res, IntPtr x);
        /// <summary>
        /// Same shape as the import above but bound to a different export. The IntPtr must point to
        /// whatever kind of object this export expects, because the marshaller cannot check it.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Set_Mpfr(ref float res, IntPtr x);
        /// <summary>
        /// From here the common pattern is that `ref float` marshals as a pointer to a 32-bit
        /// float. The native code reads the inputs through their pointers and writes the result
        /// through `res`. Cdecl means the caller pops the arguments, which matches the default C
        /// convention. The int return value is handed back to the caller unchanged.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Exp(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Exp10(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Exp2(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Expm1(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Exp10m1(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Exp2m1(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_ExpRel(ref float res, ref float x);
        /// <summary>
        /// The three pointers are matched to the native parameters purely by position, so `x` must
        /// come before `b`. Swapping them still compiles, because both are float, and quietly
        /// yields a different value.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Logbase(ref float res, ref float x, ref float b);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Log(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Log10(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Log2(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Log1p(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Log10p1(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Log2p1(ref float res, ref float x);
        /// <summary>
        /// Two inputs after `res`. As with every import here, only the order and the types must
        /// match the native signature, not the parameter names.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Pow1p(ref float res, ref float x, ref float y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Pow1pm1(ref float res, ref float x, ref float y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Sin(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Cos(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Tan(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Cot(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Sec(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Acos(ref float res, ref float x);
        /// <summary>
        /// The managed names `x` and `y` are not used by the marshaller. What the native side
        /// receives first is whatever the caller passes in the second slot.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Atan2(ref float res, ref float x, ref float y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Atan(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Acsc(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Asec(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Acot(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Asinh(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Beta(ref float res, ref float x, ref float y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_LambertW0(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_LambertWm1(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Agm(ref float res, ref float x, ref float y);
        /// <summary>
        /// From this import through `Lib_SReal_Arb_JacobiNC`, the imports return void. They hand
        /// back no status, so the only output a caller can observe is the value left in `res`.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_MEllipticK(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_MEllipticE(ref float res, ref float m);
        /// <summary>
        /// The argument order here is `n` then `m`, which differs from the one-argument forms
        /// above. A wrapper must supply them in exactly this order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_MEllipticPi(ref float res, ref float n, ref float m);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_MEllipticF(ref float res, ref float phi, ref float m);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_MEllipticEInc(ref float res, ref float phi, ref float m);
        /// <summary>
        /// Four float pointers: `res`, `n`, `phi`, `m`. This is one more than the complete form
        /// `Lib_SReal_Arb_MEllipticPi` above.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_MEllipticPiInc(ref float res, ref float n, ref float phi, ref float m);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_EllipticK(ref float res, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_EllipticE(ref float res, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_EllipticPi(ref float res, ref float n, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_EllipticF(ref float res, ref float phi, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_EllipticEInc(ref float res, ref float phi, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_EllipticPiInc(ref float res, ref float n, ref float phi, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Elliptic_RC(ref float res, ref float x, ref float y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Elliptic_RF(ref float res, ref float x, ref float y, ref float z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Elliptic_RG(ref float res, ref float x, ref float y, ref float z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Elliptic_RD(ref float res, ref float x, ref float y, ref float z);
        /// <summary>
        /// Five float pointers, the most of any import in this class. Each one needs a separately
        /// addressable float, so wrappers pass locals or parameters and not literals.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Elliptic_RJ(ref float res, ref float x, ref float y, ref float z, ref float w);
        /// <summary>
        /// The four theta imports share the signature (`res`, `x`, `q`) and differ only in the
        /// export they bind to.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Theta1Q(ref float res, ref float x, ref float q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Theta2Q(ref float res, ref float x, ref float q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Theta3Q(ref float res, ref float x, ref float q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_Theta4Q(ref float res, ref float x, ref float q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_JacobiSN(ref float res, ref float x, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_JacobiCN(ref float res, ref float x, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_JacobiDN(ref float res, ref float x, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_JacobiNS(ref float res, ref float x, ref float k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_SReal_Arb_JacobiNC(ref float res, ref float x, ref float k);
        /// <summary>
        /// `n` is passed by value as a 32-bit signed int, not through a pointer. Only `res` is by
        /// reference in this import and in the next two.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Bell_ui(ref float res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Partitions_ui(ref float res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Primorial_ui(ref float res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Hypgeom0F1(ref float res, ref float a, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Hypgeom0F1r(ref float res, ref float a, ref float x);
        /// <summary>
        /// This import and `AiryBiZero` take a signed int. The prime-zero variants at the next
        /// import and after `AiryBiZero` take uint. Callers must pass the matching C# type, because
        /// both marshal as 32-bit values.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_AiryAiZero(ref float res, int n);
        /// <summary>
        /// `n` is a uint here. A negative int cast to uint reaches the native side as a large
        /// positive count, for example -1 becomes 4294967295.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_AiryAiPrimeZero(ref float res, uint n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_AiryBiZero(ref float res, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_AiryBiPrimeZero(ref float res, uint n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Hypgeom1F1(ref float res, ref float a, ref float b, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Hypgeom1F1r(ref float res, ref float a, ref float b, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_HypgeomU(ref float res, ref float a, ref float b, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_GammaLower(ref float res, ref float s, ref float z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_GammaP(ref float res, ref float s, ref float z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_GammaPPrime(ref float res, ref float s, ref float z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Erf(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Erfc(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Erfinv(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Erfcinv(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Erfi(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_FresnelS(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_FresnelC(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Ndens(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Ndis(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_ExpIntegralE(ref float res, ref float s, ref float z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_LogIntegralOffset(ref float res, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_CoulombF(ref float res, ref float l, ref float eta, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_CoulombG(ref float res, ref float l, ref float eta, ref float x);
        /// <summary>
        /// EntryPoint decouples the managed name from the exported symbol. Calls to
        /// `Lib_SReal_Arb_Hypgeom2F1` bind to the export `Lib_SReal_Arb_Hyp2f1`. Removing the
        /// EntryPoint would make the runtime look for an export named `Lib_SReal_Arb_Hypgeom2F1`
        /// instead.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_SReal_Arb_Hyp2f1", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Hypgeom2F1(ref float res, ref float a, ref float b, ref float c, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_BetaLower(ref float res, ref float a, ref float b, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Ibeta(ref float res, ref float a, ref float b, ref float x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_Ibetac(ref float res, ref float a, ref float b, ref float x);
        /// <summary>
        /// The last import in the list. It has the same four-pointer shape as the three beta
        /// imports before it, with `res` followed by `a`, `b`, `x`.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_SReal_Arb_IbetaPrime(ref float res, ref float a, ref float b, ref float x);


        // t(x) and t(typeof(sreal), x): convert any number to float via sreal.t
        public static float t(object x) => sreal.t(x);
        /// <summary>
        /// The `helper` argument is ignored, so both overloads of `t` return exactly `sreal.t(x)`.
        /// The Type only lets callers write the conversion in the two-argument form.
        /// </summary>
        public static float t(Type helper, object x) => sreal.t(x);

        /// <summary>
        /// `nu`, `x` and `scaled` are forwarded together with the `aflint.bessel_yv` method group
        /// to `aflint.SRealViaArbS2Bool1`, and that helper's float result is returned as is. With
        /// the default, `scaled` is false.
        /// </summary>
        public static float bessel_yv(float nu, float x, bool scaled = false)
            => aflint.SRealViaArbS2Bool1(aflint.bessel_yv, nu, x, scaled);
        /// <summary>
        /// This is the same pattern as `bessel_yv`, using the same helper but passing
        /// `aflint.bessel_yv_prime`. A new float wrapper of this form only needs a different method
        /// group.
        /// </summary>
        public static float bessel_yv_prime(float nu, float x, bool scaled = false)
            => aflint.SRealViaArbS2Bool1(aflint.bessel_yv_prime, nu, x, scaled);
        /// <summary>
        /// Both float arguments are converted with `scplx.t` before `sflintc.kelvin_bei` is called.
        /// Only the `.real` member of that result is returned.
        /// </summary>
        public static float kelvin_bei(float v, float x, bool scaled = false) => sflintc.kelvin_bei(scplx.t(v), scplx.t(x), scaled).real;
        /// <summary>
        /// Unlike the wrappers above, this calls a native import directly. The whole path (init,
        /// then the call, then reading `res`) is visible in the method.
        /// </summary>
        public static float agm(float x, float y)
        {
            // `ArbPrec.Init` runs before the P/Invoke, so whatever it does is complete before the
            // native code runs. Moving it below the call would reverse that order.
            ArbPrec.Init();
            // C# requires a local to be definitely assigned before it is passed by `ref`, so `res`
            // starts at 0. The native call then writes its result over that 0.
            float res = 0;
            // `x` and `y` are value parameters, so `ref x` and `ref y` point at this method's
            // copies. A native write through them cannot reach the caller's variables. The int
            // this import returns is discarded here.
            Lib_SReal_Arb_Agm(ref res, ref x, ref y);
            // Returns whatever the native side left in `res`.
            return res;
        }
    }
}
