/*
 * Exposes complex-valued special functions on MpfrC values by forwarding them to native routines
 * declared with DllImport. Each MpfrC overload creates a new MpfrC for the result, passes its
 * mpPtr along with the inputs' mpPtr values to a native entry point that writes into it, and
 * returns that object. The dynamic overloads first turn every argument into an MpfrC through t,
 * which forwards to mcplx.t, and then dispatch to the MpfrC overload. The Kelvin wrappers go a
 * different way: they hand a delegate over an aflintc method to aflintc.MCplxViaArbCS2Bool1. This
 * part of the class has no fields of its own, and its extern declarations are internal, so other
 * parts of the partial class and other types in the assembly can call the native routines
 * directly.
 */
using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class mflintc
    {
        // t() converts any number to this context
        public static MpfrC t(object x) => mcplx.t(x);
        /// <summary>
        /// Expression-bodied, so mcplx.t(0) runs again on every read instead of being computed once
        /// and stored; a hot loop that reads zero pays for that conversion each time.
        /// </summary>
        public static MpfrC zero => mcplx.t(0);
        /// <summary>
        /// Returns mreal.onej as it is, without passing it through t, so its value and type are
        /// whatever that member yields.
        /// </summary>
        public static MpfrC onej => mreal.onej;
        /// <summary>
        /// Relies on MpfrC's == operator against the zero property, and that property is rebuilt
        /// for each call. There is no null check here, so a null z reaches the operator unchanged.
        /// </summary>
        public static bool iszero(MpfrC z) => z == zero;
        /// <summary>
        /// Builds the conjugate from the same real part and the negated imaginary part, so 3+4i
        /// becomes 3−4i. The negation uses the unary minus of whatever type real and imag have.
        /// </summary>
        public static MpfrC conj(MpfrC z) => mcplx.t(z.real, -z.imag);
        /// <summary>
        /// The result object must exist before the call because the native routine writes into the
        /// memory behind res.mpPtr instead of returning a value. The routine returns an int, which
        /// this wrapper discards; the caller gets only res.
        /// </summary>
        public static MpfrC trilog(MpfrC x) { MpfrC res = new MpfrC(); Lib_Mpfc_Acb_Trilog(res.mpPtr, x.mpPtr); return res; }
        /// <summary>
        /// x is dynamic, so t(x) is bound at run time and the outer trilog call is bound at run
        /// time too. Because t returns MpfrC, run-time overload resolution picks the MpfrC overload
        /// as the better match, so this does not call itself again. Passing an int such as 2 goes
        /// through mcplx.t(2) first.
        /// </summary>
        public static MpfrC trilog(dynamic x) => trilog(t(x));
        /// <summary>
        /// s and z keep their order into the native call: s is the second pointer and z the third,
        /// after the result pointer. Swapping them at a call site still compiles, because both are
        /// MpfrC.
        /// </summary>
        public static MpfrC clausen_sin(MpfrC s, MpfrC z) { MpfrC res = new MpfrC(); Lib_Mpfc_Acb_ClausenSin(res.mpPtr, s.mpPtr, z.mpPtr); return res; }
        /// <summary>
        /// Each argument is converted on its own, so a mix such as an int s and an MpfrC z works.
        /// Both end up as MpfrC before the typed overload runs.
        /// </summary>
        public static MpfrC clausen_sin(dynamic s, dynamic z) => clausen_sin(t(s), t(z));
        /// <summary>
        /// Same shape as clausen_sin and differs only in the native entry point. The int that the
        /// routine returns is not read here either.
        /// </summary>
        public static MpfrC clausen_cos(MpfrC s, MpfrC z) { MpfrC res = new MpfrC(); Lib_Mpfc_Acb_ClausenCos(res.mpPtr, s.mpPtr, z.mpPtr); return res; }
        /// <summary>
        /// Converts both arguments through t, exactly as the clausen_sin dynamic overload does, and
        /// then binds to the MpfrC overload at run time.
        /// </summary>
        public static MpfrC clausen_cos(dynamic s, dynamic z) => clausen_cos(t(s), t(z));
        /// <summary>Lambert W on branch k.</summary>
        public static MpfrC lambert_wk(MpfrC x, int k) { MpfrC res = new MpfrC(); Lib_Mpfc_Acb_LambertW_ui(res.mpPtr, x.mpPtr, k); return res; }
        /// <summary>
        /// Instead of calling the native library directly, this wraps aflintc.kelvin_ber in a
        /// cb1SArbC2SBool delegate and lets aflintc.MCplxViaArbCS2Bool1 produce the MpfrC result
        /// from v, x and the scaled flag. scaled defaults to false and is forwarded unchanged.
        /// </summary>
        public static MpfrC kelvin_ber(MpfrC v, MpfrC x, bool scaled = false) => aflintc.MCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_ber), v, x, scaled);
        /// <summary>
        /// Identical to kelvin_ber except for the aflintc method wrapped in the delegate. Both the
        /// argument order (v, x, scaled) and the default for scaled are the same.
        /// </summary>
        public static MpfrC kelvin_bei(MpfrC v, MpfrC x, bool scaled = false) => aflintc.MCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_bei), v, x, scaled);
        public static MpfrC kelvin_ker(MpfrC v, MpfrC x, bool scaled = false) => aflintc.MCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_ker), v, x, scaled);
        /// <summary>
        /// The four Kelvin wrappers differ only in the delegate target. A new variant in this
        /// family would follow the same pattern, passing a different aflintc method of a compatible
        /// signature.
        /// </summary>
        public static MpfrC kelvin_kei(MpfrC v, MpfrC x, bool scaled = false) => aflintc.MCplxViaArbCS2Bool1(new cb1SArbC2SBool(aflintc.kelvin_kei), v, x, scaled);

        /// <summary>
        /// Every extern in this file uses the same native library and the Cdecl convention, under
        /// which the caller pops the arguments. The declared convention must match how the native
        /// function was exported, or on 32-bit processes the stack is left unbalanced after the
        /// call. Each routine takes the destination pointer first and the inputs after it.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Neg(IntPtr res, IntPtr x);
        /// <summary>
        /// Takes two input pointers after the result pointer. Callers pass the mpPtr of MpfrC
        /// objects in the same order the parameters name them, x then y.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Add(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Sub(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// Declared void like its neighbours, so the C# side expects no status value from these
        /// plain arithmetic entry points.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Mul(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// Operand order is x then y. In the shown wrappers the result object is always freshly
        /// created, so res never coincides with an input there.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Div(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// Has a single input, like the other unary entry points; only the result and the source
        /// pointer cross the boundary.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Sqrt(IntPtr res, IntPtr x);
        /// <summary>
        /// The first entry declared to return int. The value is marshaled as a 32-bit int, and the
        /// trilog wrapper shows the calling pattern of ignoring it.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Sqrt1pm1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Cbrt(IntPtr res, IntPtr x);
        /// <summary>
        /// Takes no input number, only the result pointer and an int n passed by value. Only a
        /// freshly allocated MpfrC is needed, and n crosses as a signed 32-bit int, so a negative
        /// value is passed through as is.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_UnitRoot_ui(IntPtr res, int n);
        /// <summary>
        /// Combines a pointer input x with an int n that is passed by value, so n needs no MpfrC
        /// wrapper.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Root_ui(IntPtr res, IntPtr x, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Exp(IntPtr res, IntPtr x);
        /// <summary>
        /// Declared void even though the Acb-prefixed neighbours around it return int. Callers of
        /// this one get no status value.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Expj(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Expjpi(IntPtr res, IntPtr x);
        /// <summary>
        /// Exp2 through ExpRel all share the form (res, x) with an int return. They differ only in
        /// the native symbol they bind to.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Exp2(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Exp10(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Expm1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Exp10m1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Exp2m1(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_ExpRel(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Cube(IntPtr res, IntPtr x);
        /// <summary>
        /// Takes both base and exponent as complex pointers and returns nothing, whereas Pow_si
        /// below takes an int exponent that needs no MpfrC conversion.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Pow(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Hypot(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// n is a plain int passed by value, so an integer exponent such as −3 crosses without
        /// being converted to MpfrC first.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Pow_si(IntPtr res, IntPtr x, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Powm1(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// Pow1p and Pow1pm1 take two pointers each, x then y, and return int like the other
        /// Acb-prefixed entries.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Pow1p(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Pow1pm1(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// The plain Sin, Cos and Tan entries are void, while the Cot, Sec, Csc and Sinc entries
        /// after them return int. A wrapper for either kind passes (res, x) the same way.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Sin(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Cos(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Tan(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Cot(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Sec(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Csc(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Sinc(IntPtr res, IntPtr x);
        /// <summary>
        /// The Pi-suffixed trigonometric entries up to SincPi share the signature (res, x) and
        /// return int. This run of entries ends at SincPi.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_SinPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_CosPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_TanPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_CotPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_CscPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_SecPi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_SincPi(IntPtr res, IntPtr x);
        /// <summary>
        /// The hyperbolic entries return void, including the three Acb-prefixed ones (Csch, Sech,
        /// Coth). So the Acb prefix does not by itself tell you the return type.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Sinh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Cosh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Tanh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Csch(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Sech(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Coth(IntPtr res, IntPtr x);
        /// <summary>
        /// Inverse trigonometric entries: Asin, Acos and Atan are void, while Acsc, Asec and Acot
        /// return int. All take one input.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Asin(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acos(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Atan(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Acsc(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Asec(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Acot(IntPtr res, IntPtr x);
        /// <summary>
        /// Asinh, Acosh and Atanh are void unary entries with the same (res, x) layout.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Asinh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acosh(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Atanh(IntPtr res, IntPtr x);
        /// <summary>
        /// Two complex inputs, x then y, with an int return.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Beta(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// Used by lambert_wk, which forwards its int k unchanged as branch. The C# declaration is
        /// int, so any int value the caller gives reaches the native side untouched.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_LambertW_ui(IntPtr res, IntPtr x, int branch);
        /// <summary>
        /// Two inputs, x then y, following the same destination-first layout.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Agm(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// EllipticK and EllipticE take one input named k and return void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_EllipticK(IntPtr res, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_EllipticE(IntPtr res, IntPtr k);
        /// <summary>
        /// Argument order varies across this group: EllipticPi takes (n, k), EllipticF and
        /// EllipticEInc take (phi, k), and EllipticPiInc takes (n, phi, k). A new wrapper has to
        /// match each declaration, because all of them are IntPtr and a wrong order still compiles.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_EllipticPi(IntPtr res, IntPtr n, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_EllipticF(IntPtr res, IntPtr phi, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_EllipticEInc(IntPtr res, IntPtr phi, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_EllipticPiInc(IntPtr res, IntPtr n, IntPtr phi, IntPtr k);
        /// <summary>
        /// Elliptic_RC takes two inputs, while RF, RG and RD take three (x, y, z). All four are
        /// void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Elliptic_RC(IntPtr res, IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Elliptic_RF(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Elliptic_RG(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Elliptic_RD(IntPtr res, IntPtr x, IntPtr y, IntPtr z);
        /// <summary>
        /// Theta4Q takes (x, q), while the four QTau entries after it take (z, tau). The second
        /// argument therefore differs in name between the two forms.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Theta4Q(IntPtr res, IntPtr x, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Theta1QTau(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Theta2QTau(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Theta3QTau(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_Theta4QTau(IntPtr res, IntPtr z, IntPtr tau);
        /// <summary>
        /// QfromK takes k alone, TfromUQ takes u and q, and SnTQ, CnTQ and DnTQ take t and q. The
        /// output of one can be passed as an input of the next through its mpPtr.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_QfromK(IntPtr res, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_TfromUQ(IntPtr res, IntPtr u, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_SnTQ(IntPtr res, IntPtr t, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_CnTQ(IntPtr res, IntPtr t, IntPtr q);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_DnTQ(IntPtr res, IntPtr t, IntPtr q);
        /// <summary>
        /// Twelve Jacobi entries from JacobiSN to JacobiCD follow, all void with the signature
        /// (res, x, k). Only the symbol differs between them.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiSN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiCN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiDN(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiNS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiNC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiND(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiSC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiSD(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiDC(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiDS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiCS(IntPtr res, IntPtr x, IntPtr k);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_JacobiCD(IntPtr res, IntPtr x, IntPtr k);
        /// <summary>
        /// The five Weierstrass entries take (z, tau) and return void. PInv has the same layout as
        /// the others.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_WeierstrassP(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_WeierstrassPInv(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_WeierstrassPZeta(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_WeierstrassPSigma(IntPtr res, IntPtr z, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_WeierstrassPPrime(IntPtr res, IntPtr z, IntPtr tau);
        /// <summary>
        /// G2, G3 and RootE1 take only tau besides the result pointer.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_EllipticInvariantG2(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_EllipticInvariantG3(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_EllipticRootE1(IntPtr res, IntPtr tau);
        /// <summary>
        /// Three inputs in the order lambda1, alpha, s. Since all three are IntPtr, the compiler
        /// cannot catch a reordering.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_LerchZeta(IntPtr res, IntPtr lambda1, IntPtr alpha, IntPtr s);
        /// <summary>
        /// Polygamma takes (s, z); Trigamma and Digamma below take a single x. All three return
        /// int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Polygamma(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Trigamma(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Digamma(IntPtr res, IntPtr x);
        /// <summary>
        /// Polylog takes (s, z); Trilog and Dilog take one input. Trilog is the entry the trilog
        /// wrapper calls.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Polylog(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Trilog(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Dilog(IntPtr res, IntPtr x);
        /// <summary>
        /// ClausenSin and ClausenCos are called by clausen_sin and clausen_cos with (s, z).
        /// Clausen2 takes one input.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_ClausenSin(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_ClausenCos(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Clausen2(IntPtr res, IntPtr x);
        /// <summary>
        /// BoseEinstein, FermiDirac, LegendreChi and InverseTanIntegral all use the signature (res,
        /// s, z) and return int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_BoseEinstein(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_FermiDirac(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_LegendreChi(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_InverseTanIntegral(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// HurwitzZeta takes (s, z), in the same order as the entries just above.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_HurwitzZeta(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// The input pointer x comes before the int n here, unlike UnitRoot_ui and ZetaZero_ui,
        /// which take n with no input pointer. EulerPoly_ui uses the same (x, n) order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_BernoulliPoly_ui(IntPtr res, IntPtr x, int n);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_EulerPoly_ui(IntPtr res, IntPtr x, int n);
        /// <summary>
        /// Harmonic takes one input, whereas Harmonic2 below takes (z, r).
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Harmonic(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Harmonic2(IntPtr res, IntPtr z, IntPtr r);
        /// <summary>
        /// BarnesG, LogBarnesG, Hyperfactorial and Superfactorial are unary entries that return
        /// int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_BarnesG(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_LogBarnesG(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Hyperfactorial(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Superfactorial(IntPtr res, IntPtr x);
        /// <summary>
        /// Zeta and Zetam1 take one input each and return int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Zeta(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Zetam1(IntPtr res, IntPtr x);
        /// <summary>
        /// The Dirichlet and Hardy entries name their single input tau and return void.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_DirichletXi(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_DirichletEta(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_DirichletEtam1(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_DirichletBeta(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_DirichletLambda(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_HardyZ(IntPtr res, IntPtr tau);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Mpfc_Acb_HardyTheta(IntPtr res, IntPtr tau);
        /// <summary>
        /// Like UnitRoot_ui, this takes only the result pointer and an int n; the caller supplies
        /// no input number.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_ZetaZero_ui(IntPtr res, int n);
        /// <summary>
        /// 0F1 and 0F1r share the signature (a, x) and differ only in the symbol.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Hypgeom0F1(IntPtr res, IntPtr a, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Hypgeom0F1r(IntPtr res, IntPtr a, IntPtr x);
        /// <summary>
        /// The four Airy entries are unary and return int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_AiryAi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_AiryAiPrime(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_AiryBi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_AiryBiPrime(IntPtr res, IntPtr x);
        /// <summary>
        /// 1F1, 1F1r and U take (a, b, x) in that order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Hypgeom1F1(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Hypgeom1F1r(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_HypgeomU(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        /// <summary>
        /// The five gamma entries (Upper, Q, Lower, P, PPrime) take (s, z) and return int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_GammaUpper(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_GammaQ(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_GammaLower(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_GammaP(IntPtr res, IntPtr s, IntPtr z);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_GammaPPrime(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// Erf, Erfc, Erfi, FresnelS and FresnelC take one input each.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Erf(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Erfc(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Erfi(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_FresnelS(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_FresnelC(IntPtr res, IntPtr x);
        /// <summary>
        /// Ndens and Ndis are unary and return int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Ndens(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Ndis(IntPtr res, IntPtr x);
        /// <summary>
        /// Takes (s, z), with s first.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_ExpIntegralE(IntPtr res, IntPtr s, IntPtr z);
        /// <summary>
        /// n and m are complex pointers, not ints, so integer orders must first be made into MpfrC
        /// objects (for example through t) before their mpPtr is passed. All four inputs are
        /// IntPtr, so their order n, m, theta, phi is not checked by the compiler.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_SphericalY(IntPtr res, IntPtr n, IntPtr m, IntPtr theta, IntPtr phi);
        /// <summary>
        /// BetaLower, Ibeta, Ibetac and IbetaPrime all take (a, b, x) and return int.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_BetaLower(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Ibeta(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Ibetac(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_IbetaPrime(IntPtr res, IntPtr a, IntPtr b, IntPtr x);
        /// <summary>
        /// Four inputs in the order a1, b1, b2, x; the r-suffixed entry after it uses the same
        /// order.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Hypgeom1F2(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
        /// <summary>
        /// Same signature as Hypgeom1F2, with a different native symbol.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Hypgeom1F2r(IntPtr res, IntPtr a1, IntPtr b1, IntPtr b2, IntPtr x);
    }
}
