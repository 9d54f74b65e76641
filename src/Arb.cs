/*
 * Wraps one real ball value (a midpoint with a radius) that lives in native memory behind a
 * pointer, and gives it C# operators, conversions and text output. The constructor runs
 * ArbPrec.Init and then allocates the native value, and the finalizer frees it. Operations that
 * return an Arb or ArbC build a fresh result object and have the native routine write into its
 * pointer, leaving the operands as they were. Operators taking an object first convert it with
 * aflint.t. Operators mixing in ArbC or ArbMat pass the pointers on to native complex or matrix
 * routines.
 */
using System;
using System.Globalization;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text;
namespace ArbPrecNet
{
    public class Arb
    {
        /// <summary>
        /// Handle to the native value owned by this instance. It stays zero until Init runs, and
        /// the finalizer passes it to Lib_Arb_Clear, so it must not be shared with another Arb.
        /// </summary>
        internal IntPtr mpPtr = IntPtr.Zero;
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern System.IntPtr Lib_Arb_Init_Func();
        /// <summary>
        /// ArbPrec.Init is called before the native allocation, so whatever it prepares is in place
        /// before the first value is created.
        /// </summary>
        void Init()
        {
            ArbPrec.Init();
            this.mpPtr = Lib_Arb_Init_Func();
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Clear(IntPtr x);
        /// <summary>
        /// Native memory is released only when the garbage collector finalizes this object; there
        /// is no Dispose, so large numbers of temporaries hold native memory until a collection
        /// runs.
        /// </summary>
        ~Arb()
        {
            Lib_Arb_Clear(this.mpPtr);
        }
        public Arb() 
        {
            Init();
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Get_Infimum(IntPtr res, IntPtr x);
        /// <summary>
        /// Builds a new Arb and has the native routine write this value's lower endpoint into it;
        /// this value is not modified.
        /// </summary>
        public Arb Infimum()
        {
            var R = new Arb();
            Lib_Arb_Get_Infimum(R.mpPtr, this.mpPtr);
            return R;
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Get_Supremum(IntPtr res, IntPtr x);
        public Arb Supremum()
        {
            var R = new Arb();
            Lib_Arb_Get_Supremum(R.mpPtr, this.mpPtr);
            return R;
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Get_Mid(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Set_Mid(IntPtr res, IntPtr x);
        /// <summary>
        /// The getter fills a new Arb with the midpoint, but the setter writes the given value's
        /// midpoint into this object's own native value in place.
        /// </summary>
        public Arb Mid
        {
            get
            {
                var R = new Arb();
                Lib_Arb_Get_Mid(R.mpPtr, this.mpPtr);
                return R;
            }
            set
            {
                Lib_Arb_Set_Mid(this.mpPtr, value.mpPtr);
            }
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Get_Rad(IntPtr res, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Set_Rad(IntPtr res, IntPtr x);
        /// <summary>
        /// Same pattern as Mid: the getter fills a new Arb, while the setter changes this object's
        /// radius in place.
        /// </summary>
        public Arb Rad
        {
            get
            {
                var R = new Arb();
                Lib_Arb_Get_Rad(R.mpPtr, this.mpPtr);
                return R;
            }
            set
            {
                Lib_Arb_Set_Rad(this.mpPtr, value.mpPtr);
            }
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern uint Lib_Arb_SizeInBase10(uint n, uint flags, IntPtr x);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern long Lib_Arb_Get_Str(StringBuilder sb, IntPtr x, uint n, uint flags);
        /// <summary>
        /// Works in two native steps: first it asks how many characters the text will need at the
        /// current ArbPrec.GetDps digit count, then it has the native routine write into a
        /// StringBuilder sized with 20 characters of slack. The flags pass through unchanged;
        /// ToString sends 0 and MidOnlyToString sends 2.
        /// </summary>
        internal string Get_Num_Str(uint flags)
        {
            long sz = (long)Lib_Arb_SizeInBase10(ArbPrec.GetDps(), flags, this.mpPtr);
            // The uint size returned by the native routine is narrowed to int for the
            // StringBuilder capacity.
            int size = (int)sz;
            var sb = new StringBuilder(size + 20);
            var str = Lib_Arb_Get_Str(sb, this.mpPtr, ArbPrec.GetDps(), flags);
            string s = sb.ToString();
            return s;
        }
        /// <summary>
        /// Text that does not start with '[' gets a leading space, so "3" becomes " 3", while text
        /// starting with '[' is returned unchanged.
        /// </summary>
        public override string ToString()
        {
            string s = this.Get_Num_Str(0);
            if (! s.StartsWith("["))
                s = " " + s;
            return s;
        }
        /// <summary>
        /// Uses flag 2 rather than 0; AsDouble relies on this text being a plain number it can
        /// parse.
        /// </summary>
        public string MidOnlyToString()
        {
            string s = this.Get_Num_Str(2);
            return s;
        }
        //字符串Python
        public string __str__()
        {
            return this.ToString();
        }
        //字符串Python
        public string __repr__()
        {
            // Built on ToString, so it keeps the added leading space; native text "3" comes out as
            // Arb(' 3').
            return "Arb('" + this.ToString() + "')";
        }
        public double AsDouble()
        {
            // The midpoint text is parsed rather than the ball, so the radius is dropped.
            // The native text always has a dot decimal point, whatever the current culture.
            string parStr = this.MidOnlyToString();
            // Throws FormatException if the native text is not in a form double.Parse accepts.
            double result = double.Parse(parStr, CultureInfo.InvariantCulture);
            return result;
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Arb_EQ(IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Arb_NE(IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Arb_LE(IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Arb_LT(IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Arb_GE(IntPtr x, IntPtr y);
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Arb_GT(IntPtr x, IntPtr y);
        /// <summary>
        /// These overloads let a non-Arb operand on either side be compared: the operand is first
        /// converted with aflint.t and then compared.
        /// </summary>
        public static bool operator >=(Arb x, object y) => x >= aflint.t(y); 
        public static bool operator <=(Arb x, object y) => x <= aflint.t(y);
        public static bool operator >=(object x, Arb y) => aflint.t(x) >= y;
        public static bool operator <=(object x, Arb y) => aflint.t(x) <= y;
        public static bool operator >(Arb x, object y) => x > aflint.t(y);
        public static bool operator <(Arb x, object y) => x < aflint.t(y);
        public static bool operator >(object x, Arb y) => aflint.t(x) > y;
        public static bool operator <(object x, Arb y) => aflint.t(x) < y;
        public static bool operator ==(Arb x, object y) => x == aflint.t(y);
        public static bool operator !=(Arb x, object y) => x != aflint.t(y);
        public static bool operator ==(object x, Arb y) => aflint.t(x) == y;
        public static bool operator !=(object x, Arb y) => aflint.t(x) != y;
        /// <summary>
        /// The native result is an int, and any nonzero value counts as true. Each operator calls
        /// its own native test, so == and != are not derived from each other.
        /// </summary>
        public static bool operator ==(Arb m1,Arb m2)
        {
            return Arb.Lib_Arb_EQ(m1.mpPtr, m2.mpPtr) != 0;
        }
        public static bool operator !=(Arb m1,Arb m2)
        {
            return Arb.Lib_Arb_NE(m1.mpPtr, m2.mpPtr) != 0;
        }
        public static bool operator <=(Arb m1,Arb m2)
        {
            return Arb.Lib_Arb_LE(m1.mpPtr, m2.mpPtr) != 0;
        }
        public static bool operator <(Arb m1,Arb m2)
        {
            return Arb.Lib_Arb_LT(m1.mpPtr, m2.mpPtr) != 0;
        }
        public static bool operator >=(Arb m1,Arb m2)
        {
            return Arb.Lib_Arb_GE(m1.mpPtr, m2.mpPtr) != 0;
        }
        public static bool operator >(Arb m1,Arb m2)
        {
            return Arb.Lib_Arb_GT(m1.mpPtr, m2.mpPtr) != 0;
        }     
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Set(IntPtr res, IntPtr x);
        /// <summary>
        /// Unary plus still returns a separate Arb set from x, never x itself.
        /// </summary>
        public static Arb operator +(Arb x)
        {
            var res = new Arb();
            Lib_Arb_Set(res.mpPtr, x.mpPtr);
            return res;
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Neg(IntPtr res, IntPtr x);
        public static Arb operator -(Arb x)
        {
            var res = new Arb();
            Lib_Arb_Neg(res.mpPtr, x.mpPtr);
            return res;
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Inv(IntPtr res, IntPtr x);
        /// <summary>
        /// Unlike operator /, there is no zero test here, so the result for a zero input is
        /// whatever Lib_Arb_Inv produces.
        /// </summary>
        public static Arb Inv(Arb x)
        {
            var res = new Arb();
            Lib_Arb_Inv(res.mpPtr, x.mpPtr);
            return res;
        }
        public static Arb operator +(Arb x,object i) => x + aflint.t(i);
        public static Arb operator +(object i,Arb x) => aflint.t(i) + x;
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Add_Arb(IntPtr res, IntPtr y, IntPtr x);
        /// <summary>
        /// The native routine takes the complex operand before the real one, so y is passed ahead
        /// of x.
        /// </summary>
        public static ArbC operator +(Arb x, ArbC y)
        {
            var res = new ArbC();
            Lib_Acb_Add_Arb(res.mpPtr, y.mpPtr, x.mpPtr);
            return res;
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Add(IntPtr res, IntPtr x, IntPtr y);
        public static Arb operator +(Arb x, Arb y)
        {
            var res = new Arb();
            Lib_Arb_Add(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        /// <summary>
        /// The scalar is turned into a matrix by aflint.mat_t. The native Eigen routine then adds
        /// it to M1, with M1 passed as the first operand.
        /// </summary>
        public static ArbMat operator +(Arb m2, ArbMat M1)
        {
            var MR = new ArbMat();
            var MA = aflint.mat_t(m2);
            Interop.Lib_Eigen_BasicArithmetic(OpType._ABs, ArbRandShapeType._NO_USE, MR.mpPtr, ArithmeticType._add, M1.mpPtr, MA.mpPtr);
            return MR;
        }
        public static Arb operator -(Arb x, object y) => x - aflint.t(y);
        public static Arb operator -(object x, Arb y) => aflint.t(x) - y;
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Arb_Sub(IntPtr res, IntPtr y, IntPtr x);
        /// <summary>
        /// The complex operand reaches the native routine first and the result is then negated.
        /// When the routine computes first minus second, this gives x - y; for example, x = 1 and y
        /// = 3+2i give -(2+2i) = -2-2i.
        /// </summary>
        public static ArbC operator -(Arb x, ArbC y)
        {
            var res = new ArbC();
            Lib_Acb_Arb_Sub(res.mpPtr, y.mpPtr, x.mpPtr);
            return -res;
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Sub(IntPtr res, IntPtr x, IntPtr y);
        public static Arb operator -(Arb x, Arb y)
        {
            var res = new Arb();
            Lib_Arb_Sub(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
        /// <summary>
        /// Same order trick as the complex case: the native subtraction gets M1 first, and negating
        /// the result gives the scalar minus the matrix.
        /// </summary>
        public static ArbMat operator -(Arb m2, ArbMat M1)
        {
            var MR = new ArbMat();
            var MA = aflint.mat_t(m2);
            Interop.Lib_Eigen_BasicArithmetic(OpType._ABs, ArbRandShapeType._NO_USE, MR.mpPtr, ArithmeticType._sub, M1.mpPtr, MA.mpPtr);
            return -MR;
        }
        public static Arb operator *(Arb x, object y) => x * aflint.t(y);
        public static Arb operator *(object x, Arb y) => aflint.t(x) * y;
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Mul_Arb(IntPtr res, IntPtr x, IntPtr y);
        public static ArbC operator *(Arb x, ArbC y)
        {
            var res = new ArbC();
            Lib_Acb_Mul_Arb(res.mpPtr, y.mpPtr, x.mpPtr);
            return res;
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Mul(IntPtr res, IntPtr x, IntPtr y);
        public static Arb operator *(Arb x, Arb y)
        {
            var res = new Arb();
            Lib_Arb_Mul(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }
       
        /// <summary>
        /// m2 is converted to matrix form and combined with M1 by the native routine using
        /// ArithmeticType._dot.
        /// </summary>
        public static ArbMat operator *(Arb m2, ArbMat M1) 
        {
            var MR = new ArbMat();
            var MA = aflint.mat_t(m2);
            Interop.Lib_Eigen_BasicArithmetic(OpType._ABs, ArbRandShapeType._NO_USE, MR.mpPtr, ArithmeticType._dot, M1.mpPtr, MA.mpPtr);
            return MR;
        }
        
        /// <summary>
        /// The converted divisor is held as dynamic, so the zero test and the division are bound at
        /// run time to its actual type. A zero divisor returns aflint.inf without dividing.
        /// </summary>
        public static Arb operator /(Arb x, object y)
        {
            dynamic T = aflint.t(y);
            if (aflint.iszero(T)) return aflint.inf;
            return x / T;
        }
        /// <summary>
        /// Here the zero test is on the Arb divisor y, not on the converted dividend.
        /// </summary>
        public static Arb operator /(object x, Arb y)
        {
            dynamic T = aflint.t(x);
            if (aflint.iszero(y)) return aflint.inf;
            return T / y;
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Acb_Arb_Div(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// The complex operand y is passed to the native routine before x, and no zero test is made
        /// before dividing.
        /// </summary>
        public static ArbC operator /(Arb x, ArbC y)
        {
            var res = new ArbC();
            Lib_Acb_Arb_Div(res.mpPtr, y.mpPtr, x.mpPtr);
            return res;
        }
        [DllImport("ArbPrecNetGCCK8.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Lib_Arb_Div(IntPtr res, IntPtr x, IntPtr y);
        /// <summary>
        /// A zero divisor short-circuits to aflint.inf, and the native division is never called;
        /// otherwise a fresh Arb receives x divided by y.
        /// </summary>
        public static Arb operator /(Arb x, Arb y)
        {
            if(aflint.iszero(y))return aflint.inf;
            var res = new Arb();
            Lib_Arb_Div(res.mpPtr, x.mpPtr, y.mpPtr);
            return res;
        }        
    }
}
