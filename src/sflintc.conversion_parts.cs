/*
 * Converts arbitrary-precision values into single-precision complex SingleC numbers and provides
 * formatting, magnitude, sign, part, phase, conjugate and polar helpers for them. Most methods
 * forward to scplx or sreal. The object overloads use dynamic, so the matching overload is chosen
 * from the argument's runtime type. The two conversions create a zero SingleC with scplx.t(0) and
 * then let a native routine overwrite it through its pointer.
 */
using System;
using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflintc
    {
        public static SingleC t(ArbC x)
        {
            // The target is created first because the native setter writes into an existing value
            // through mpPtr and returns nothing.
            SingleC result = scplx.t(0);
            sflintc.Lib_SCplx_Set_Acb(result.mpPtr, x.mpPtr);
            return result;
        }
        public static SingleC t(MpfrC x)
        {
            SingleC result = scplx.t(0);
            sflintc.Lib_SCplx_Set_MpfrC(result.mpPtr, x.mpPtr);
            return result;
        }
        public static string fmt(SingleC z)
        {
            return scplx.fmt(z);
        }
        public static string fmt(float x)
        {
            return sreal.fmt(x);
        }
        public static string fmt(object z)
        {
            // The scplx.t overload is picked at run time from z's actual type, so an argument with
            // no matching overload fails only when called, not at compile time.
            return fmt(scplx.t((dynamic)z));
        }
        public static string name { get { return "sflintc"; } }
        public static string fmtname { get { return "sflintc"; } }
        public static sflint realctx
        {
            get
            {
                // A fresh sflint is built on every access, so callers never share one instance.
                return new sflint();
            }
        }
        public static float abs(SingleC z)
        {
            return scplx.abs(z);
        }
        public static float abs(object z)
        {
            return scplx.abs((dynamic)z);
        }
        public static float fabs(SingleC z)
        {
            return scplx.fabs(z);
        }
        public static float fabs(object z)
        {
            return scplx.fabs((dynamic)z);
        }
        public static SingleC sign(SingleC z)
        {
            return scplx.sign(z);
        }
        public static SingleC sign(object z)
        {
            return scplx.sign((dynamic)z);
        }
        public static float real(SingleC z)
        {
            return (z.real);
        }
        public static float real(object z)
        {
            return sflintc.real(scplx.t((dynamic)z));
        }
        public static float imag(SingleC z)
        {
            return (z.imag);
        }
        public static float imag(object z)
        {
            return sflintc.imag(scplx.t((dynamic)z));
        }
        public static float phase(SingleC z)
        {
            return scplx.phase(z);
        }
        public static float phase(object z)
        {
            return scplx.phase((dynamic)z);
        }
        public static SingleC conj(SingleC z)
        {
            return scplx.conj(z);
        }
        public static SingleC conj(object z)
        {
            return scplx.conj((dynamic)z);
        }
        public static Tuple<float, float> polar(SingleC x)
        {
            // Item1 holds the magnitude from abs and Item2 the angle from phase, the same order
            // rect takes its arguments.
            return new Tuple<float, float>(sflintc.abs(x), sflintc.phase(x));
        }
        public static Tuple<float, float> polar(object x)
        {
            return sflintc.polar(scplx.t((dynamic)x));
        }
        public static SingleC rect(float r, float phi)
        {
            // The product of r and expj(phi), and its conversion to SingleC, are bound at run time
            // through dynamic.
            return (dynamic)r * expj((dynamic)phi);
        }
    }
}
