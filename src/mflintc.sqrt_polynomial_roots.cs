/*
 * Complex arbitrary-precision helpers: polar-to-rectangular conversion, square, cube and n-th
 * roots, roots of unity, exp, and closed-form solvers for quadratic, cubic and quartic
 * polynomials. The wrappers allocate a fresh MpfrC and let a native call write the result into its
 * mpPtr. Overloads taking dynamic convert the argument with t, mreal.t or mcplx.t and then call
 * the typed version. cubic_equation divides by the leading coefficient and calls
 * cubic_equation_monic, which quartic_equation also uses to solve its resolvent cubic.
 */
using System;
using System.Diagnostics; // for stopwatch
using System.Linq; //for list.Sum();
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;


/**
 *
 * Support functions for MpfrC class.
 *
 */

namespace ArbPrecNet {
    public partial class mflintc {
        /// <summary>
        /// Multiplies the magnitude r by expj applied to phi after converting phi with t.
        /// </summary>
        public static MpfrC rect(Mpfr r, Mpfr phi) => r * expj(t(phi));
        public static MpfrC rect(dynamic r, dynamic phi)
        {
            // Both arguments become Mpfr through mreal.t, so the call binds to the typed overload
            // above rather than recursing.
            return rect(mreal.t(r), mreal.t(phi));
        }

        public static MpfrC sqrt(MpfrC x)
        {
            MpfrC result = new MpfrC();
            // The native routine writes into result, so result must already be allocated before
            // the call.
            Lib_Mpfc_Sqrt(result.mpPtr, x.mpPtr);
            return result;
        }
        public static MpfrC sqrt(dynamic x)
        {
            return sqrt(t(x));
        }

        public static MpfrC sqrt1pm1(MpfrC x)
        {
            MpfrC acc = new MpfrC();
            Lib_Mpfc_Acb_Sqrt1pm1(acc.mpPtr, x.mpPtr);
            return acc;
        }

        public static MpfrC sqrt1pm1(dynamic x)
        {
            return sqrt1pm1(t(x));
        }

        //####################################################################//

        public static MpfrC rsqrt(MpfrC x)
        {
            // Reciprocal of the square root from the sqrt overload above, formed by MpfrC
            // division.
            return (1.0 / sqrt(x));
        }

        public static MpfrC rsqrt(dynamic x)
        {
            return rsqrt(t(x));
        }

        // Compute the cube root of a real or MpfrC argument, return a MpfrC
        public static MpfrC cbrt(MpfrC x)
        {
            MpfrC res = new MpfrC();
            Lib_Mpfc_Acb_Cbrt(res.mpPtr, x.mpPtr);
            return res;
        }

        public static MpfrC cbrt(dynamic x)
        {
            return mflintc.cbrt(t(x));
        }

        public static MpfrC unitroot(int n)
        {
            MpfrC result = new MpfrC();
            Lib_Mpfc_Acb_UnitRoot_ui(result.mpPtr, n);
            return result;
        }

        // return the th root of a number 
        public static MpfrC root_si(MpfrC x, int n)
        {
            MpfrC result = new MpfrC();
            // The native call receives n exactly as passed; nothing here checks that n is
            // positive.
            Lib_Mpfc_Acb_Root_ui(result.mpPtr, x.mpPtr, n);
            return result;
        }

        public static MpfrC root_si(dynamic x, int n)
        {
            return root_si(mcplx.t(x), n); 
        }

        public static Tuple<MpfrC,MpfrC> quadratic_equation(MpfrC a, MpfrC b, MpfrC c)
        {
            MpfrC z1, z2;
            // Stable quadratic formula for a*z^2 + b*z + c with nonzero a.
            MpfrC sqrt_discriminant = sqrt(b * b - 4 * a * c);
            MpfrC check_root_order = conj(b);
            // Flips the root's sign so that Re(conj(b)*sqrt) is not negative; b and the root then
            // add without cancelling. Example: a=1, b=-3, c=2 gives sqrt=1 and conj(b)*1=-3, so
            // sqrt becomes -1 and root1 = 2, which gives z1=2 and z2=c/root1=1.
            if ((check_root_order * sqrt_discriminant).real < 0) sqrt_discriminant = -sqrt_discriminant;
            MpfrC root1 = -.5 * (b + sqrt_discriminant);
            z1 = root1 / a;
            z2 = c / root1;
            return new Tuple<MpfrC,MpfrC>(z1,z2);
        }

        /*
         * See Numerical Recipes in C 1992 ed. page 179.
         * Returns the roots of the monic cubic equation
         */
        public static Tuple<MpfrC,MpfrC,MpfrC> cubic_equation_monic(MpfrC a, MpfrC b, MpfrC c)
        {
            Tuple<MpfrC, MpfrC, MpfrC> triple;
            MpfrC z1, z2, z3;
            // Q and R are the standard reduction of z^3 + a*z^2 + b*z + c.
            MpfrC Q = (a * a - 3 * b) / 9;
            MpfrC R = (2 * a * a * a - 9 * a * b + 27 * c) / 54;
            Mpfr X = Q.real;
            Mpfr Y = R.real;
            // The trigonometric path runs only when Q and R are real and R^2 < Q^3, which means
            // three distinct real roots. Example: a=-6, b=11, c=-6 give Q=1/3 and R=0, theta=pi/2,
            // and z1=1, z2=3, z3=2.
            if (Q.imag == 0 && R.imag == 0 && Y * Y < X * X * X)
            {
                // Each branch prints a trace line to the console, and the complex branch also
                // prints A and B.
                Console.WriteLine("In mflintc real Case");
                Mpfr sqrtQ = mflint.sqrt(X);
                Mpfr theta = mflint.acos(Y / (sqrtQ * sqrtQ * sqrtQ));
                z1 = -2 * sqrtQ * mflint.cos(theta / 3) - a / 3;
                z2 = -2 * sqrtQ * mflint.cos((theta + 2 * mflint.pi) / 3) - a / 3;
                z3 = -2 * sqrtQ * mflint.cos((theta - 2 * mflint.pi) / 3) - a / 3;
                triple = new Tuple<MpfrC, MpfrC, MpfrC>(z1, z2, z3);
            }
            else
            {
                Console.WriteLine("In mflintc MpfrC Case");
                MpfrC sqrt_discriminant = sqrt(R * R - Q * Q * Q);
                MpfrC check_root_order = conj(R);
                // Same sign rule as the quadratic solver, so R plus the root does not cancel
                // before the cube root is taken.
                if ((check_root_order * sqrt_discriminant).real < 0) sqrt_discriminant = -sqrt_discriminant;
                MpfrC A = -cbrt(R + sqrt_discriminant);
                MpfrC B = zero;
                // When A is zero, B stays zero so that Q/A is never evaluated.
                if (A != zero) B = Q / A;
                Console.WriteLine("A: {0}", A);
                Console.WriteLine("B: {0}", B);
                z1 = A + B - a / 3;
                z2 = -0.5 * (A + B) - a / 3 + 0.5 * onej * mflint.sqrt(3) * (A - B);
                z3 = -0.5 * (A + B) - a / 3 - 0.5 * onej * mflint.sqrt(3) * (A - B);
                triple = Tuple.Create(z1, z2, z3);
            }
            return triple;
        }

        public static Tuple<MpfrC, MpfrC, MpfrC> cubic_equation(MpfrC A, MpfrC B, MpfrC C, MpfrC D)
        {
            return cubic_equation_monic(B / A, C / A, D / A);
        }

        /*
         * See Numerical Recipes in C 1992 ed. page 180.
         * Returns the roots of the quartic equation
         *  See quartro.py
         */
        public static Tuple<MpfrC, MpfrC, MpfrC, MpfrC> quartic_equation(MpfrC A, MpfrC B, MpfrC C, MpfrC D, MpfrC E)
        {
            MpfrC w, x, y, z;
            // Substituting z = y + r with r = -B/(4A) gives the depressed quartic y^4 + b*y^2 +
            // c*y + d.
            MpfrC b = -3 * B * B / (8 * A * A) + C / A;
            MpfrC c = B * B * B / (8 * A * A * A) - B * C / (2 * A * A) + D / A;
            MpfrC d = -3 * B * B * B * B / (256 * A * A * A * A) + C * B * B / (16 * A * A * A) - B * D / (4 * A * A) + E / A;
            MpfrC r = -B / (4 * A);          // the apparent axis of symmetry
            // With no linear term the quartic is quadratic in y^2. Example: A=1, B=0, C=-5, D=0,
            // E=4 give b=-5, d=4, r1=3, r2=2, r3=1, and the roots are 2, -2, 1, -1.
            if (iszero(c))
            {                     // reduce to quadratic
                MpfrC r1 = sqrt(b * b - 4 * d);
                MpfrC r2 = sqrt((-b + r1) / 2);
                MpfrC r3 = sqrt((-b - r1) / 2);
                w = r + r2;
                x = r - r2;
                y = r + r3;
                z = r - r3;
            }
            else
            {
                MpfrC p = 5 * b / 2;
                MpfrC q = 2 * b * b - d;
                MpfrC r_ = b * b * b / 2 - b * d / 2 - c * c / 8;
                Tuple<MpfrC, MpfrC, MpfrC>tpl = cubic_equation_monic(p, q, r_); // a root of the cubic equation
                // Only the first resolvent root is used. Its value feeds r1, and c/r1 needs r1 to
                // be nonzero.
                MpfrC s = tpl.Item1;
                MpfrC r1 = sqrt(b + 2 * s);
                MpfrC u = sqrt(-(3 * b + 2 * s + 2 * c / r1));
                MpfrC v = sqrt(-(3 * b + 2 * s - 2 * c / r1));
                w = r + (r1 + u) / 2;
                x = r + (r1 - u) / 2;
                y = r - (r1 + v) / 2;
                z = r - (r1 - v) / 2;
            }
            return new Tuple<MpfrC, MpfrC, MpfrC, MpfrC>(w, x, y, z);
        }

        // Compute the exponential function of z
        public static MpfrC exp(MpfrC x)
        {
            MpfrC acc = new MpfrC();
            // The exponential is computed natively into acc, which is then returned.
            Lib_Mpfc_Exp(acc.mpPtr, x.mpPtr);
            return acc;
        }
    }
}
