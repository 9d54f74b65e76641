using System;
using System.Runtime.InteropServices;
using FixedPrecNet;


namespace ArbPrecNet
{
	public partial class mflintc
    {
        #region Maple MPFR functions

        /// <summary>
        /// Every import uses Cdecl, so the caller cleans the stack; changing it to StdCall would
        /// corrupt the stack on each call into the native library.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfc_Acb_Acsch", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Acsch(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfc_Acb_Asech", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Asech(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfc_Acb_Acoth", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Acoth(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfc_Acb_Gamma", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Gamma(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfc_Acb_Rgamma", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Rgamma(IntPtr res, IntPtr x);

        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfc_Acb_Lgamma", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_Lgamma(IntPtr res, IntPtr x);

        /// <summary>
        /// The rising factorial is the only entry that takes two inputs; the result pointer always
        /// comes first, followed by the operands.
        /// </summary>
        [DllImport("ArbPrecNetGCCK8.dll", EntryPoint = "Lib_Mpfc_Acb_RisingFactorial", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int Lib_Mpfc_Acb_RisingFactorial(IntPtr res, IntPtr x,IntPtr y);

        #endregion
        #region Maple functions overloaded on Object as type of its argument to app as dynamic
        /// <summary>
        /// Overloaded version of atanh dynamically bound on runtime on type of object
        /// if MpfrC it calls atanh on the MpfrC class
        /// if fixed float it calls atanh on the fixed prec.
        /// Z_t, passed as a float, converts float to Mpfr Type with 20 digits
        /// </summary>                						
        public static MpfrC atanh(dynamic x)
		{	return atanh( t(x) );
        }
        /// <summary>
        /// Hyperbolic arccosecant function.   
        ///    
        /// Calling Sequences
        ///      acsch(x)
        ///      Math:-acsch(x)
        ///      
        /// Parameters
        ///       x    -   expression
        /// Description
        ///    The acsch(x) function returns the inverse hyperbolic cosecant of
        ///    x.
        ///    
        ///    If x is a hardware floating-point value, the result is a
        ///    hardware floating-point value. If x is a hardware floating-point
        ///    complex value, the result is evaluated using the algorithm
        ///    described in [1].
        /// 
        /// https://www.maplesoft.com/support/help/maplesim_sas/view.aspx?path=Math/acsch
        /// 
        /// </summary>   
        public static MpfrC acsch(MpfrC x) {
            // The result object is created before the call because the native function fills an
            // existing number through res.mpPtr rather than returning one.
            MpfrC res = new MpfrC(); 
            // The int returned by the native routine is ignored, so res is returned whatever the
            // library reports.
            mflintc.Lib_Mpfc_Acb_Acsch(res.mpPtr, x.mpPtr);
            return (res);                   
        }
        /// <summary>
        /// Overloaded version of acsch dynamically bound on runtime on type of object
        /// if MpfrC it calls acsch on the MpfrC class
        /// if fixed float it calls acsch on the fixed prec.
        /// Z_t, passed as a float, converts float to Mpfr Type with 20 digits
        /// </summary>                						
        public static MpfrC acsch(dynamic x)
		{	return acsch( t(x) );
		}
		/// <summary>
		/// Hyperbolic arcsecant function.   
		/// 
		/// https://www.maplesoft.com/support/help/maplesim_sas/view.aspx?path=Math/asech
		/// 
		/// Calling Sequences
		///    	asech(x)
		///		Math:-asech(x)
		///		
		///	Parameters
		///		x	-	expression
		/// Description
		///	    The asech(x) function returns the inverse hyperbolic secant of x.
		///    	If x is a hardware floating-point value, the result is a hardware floating-point value.    
		/// </summary>   
		public static MpfrC asech(MpfrC x) {
            // A fresh result keeps x unchanged; passing x.mpPtr as both result and input would
            // overwrite the caller's value.
            MpfrC res = new MpfrC(); 
            // The int status from the native call is dropped, as in the other wrappers.
            mflintc.Lib_Mpfc_Acb_Asech(res.mpPtr, x.mpPtr);
            return (res);                   
        }
        /// <summary>
        /// Overloaded version of asech dynamically bound on runtime on type of object
        /// if MpfrC it calls asech on the MpfrC class
        /// if fixed float it calls asech on the fixed prec.
        /// Z_t, passed as a float, converts float to Mpfr Type with 20 digits
        /// </summary>                						
        public static MpfrC asech(dynamic x)
		{	return asech( t(x) );
		}

		
		/// <summary>
		/// The acoth command computes the inverse hyperbolic cotangent of x. 
		/// x may be real or complex. 
		/// 
		/// If x is a hardware floating-point value, the result is a hardware floating-point value. 
		/// If x is a hardware floating-point complex value, the result is evaluated using the algorithm described in [2].
		/// 
		/// https://www.maplesoft.com/support/help/maplesim_sas/view.aspx?path=Math/acoth
		/// 
        /// Calling Sequences
		///     acoth(x)
		///     Math:-acoth(x)
		///     
		/// Parameters
        ///     x	-	a real or complex number, or expression
		/// </summary>                						
		public static MpfrC acoth(MpfrC x) {
            // The result is allocated separately so the input is never used as the output buffer.
            MpfrC res = new MpfrC(); 
            // The native status is ignored; res holds whatever the library wrote.
            mflintc.Lib_Mpfc_Acb_Acoth(res.mpPtr, x.mpPtr);
            return (res);                   
        }
        /// <summary>
        /// Overloaded version of acoth dynamically bound on runtime on type of object
        /// if MpfrC it calls acoth on the MpfrC class
        /// if fixed float it calls acoth on the fixed prec.
        /// Z_t, passed as a float, converts float to Mpfr Type with 20 digits
        /// </summary>                						
        public static MpfrC acoth(dynamic x)
		{	return acoth( t(x) );
		}
		
		
		/// <summary>
		/// The GAMMA function is defined for all complex values except the negative integers.
		/// 
		/// https://www.maplesoft.com/support/help/maplesim_sas/view.aspx?path=GAMMA
		/// 
        /// Calling Sequences
        ///     GAMMA(x)
		///     
		/// Parameters 
    	///	x    -   algebraic; the value to be evaluated
		/// </summary>                						
		public static MpfrC gamma(MpfrC x) {
            // A new result is allocated for each call; at the negative integers, where the gamma
            // function has poles, the value written is left to the native library.
            MpfrC res = new MpfrC(); 
            // The int status is discarded, so a pole or other failure is not reported to the
            // caller.
            mflintc.Lib_Mpfc_Acb_Gamma(res.mpPtr, x.mpPtr);
            return (res);                   
        }
        /// <summary>
        /// Overloaded version of Gamma dynamically bound on runtime on type of object
        /// if MpfrC it calls gamma on the MpfrC class
        /// if fixed float it calls gamma on the fixed prec.
        /// Z_t, passed as a float, converts float to Mpfr Type with 20 digits
        /// </summary>                						
        public static MpfrC gamma(dynamic x)
		{	return gamma( t(x) );
		}
		
		/// <summary>
		/// The reciprocal Gamma function is defined for all complex values, and is an entire function.
		/// 
		/// https://www.maplesoft.com/support/help/maplesim_sas/view.aspx?path=Rgamma
		/// 
		/// Calling Sequences
        ///     rgamma( x )
     	///     Math:-rgamma( x )
		/// 
		/// Parameters
    	///	 x    -   The value to be evaluated
		/// </summary>                						
		public static MpfrC rgamma(MpfrC x) {
            // The reciprocal gamma is entire, so unlike gamma it has no poles at the negative
            // integers.
            MpfrC res = new MpfrC(); 
            // The native status is ignored here as well.
            mflintc.Lib_Mpfc_Acb_Rgamma(res.mpPtr, x.mpPtr);
            return (res);                   
        }
        /// <summary>
        /// Overloaded version of Rgamma dynamically bound on runtime on type of object
        /// if MpfrC it calls rgamma on the MpfrC class
        /// if fixed float it calls rgamma on the fixed prec.
        /// Z_t, passed as a float, converts float to Mpfr Type with 20 digits
        /// </summary>                						
        public static MpfrC rgamma(dynamic x)
		{	return rgamma( t(x) );
		}
		
		
		/// <summary>
		/// The lgamma(x) function computes the value of log(Gamma(x)) for real and complex x. 
		/// It is a generalization of the factorial function. 
		/// 
		/// If x is a real number, lgamma(x) is a real number equal to log((x-1)!) when x is an integer. 
		/// When x is a complex number, lgamma(x) is a complex number.
		/// 
		/// https://www.maplesoft.com/support/help/maplesim_sas/view.aspx?path=Math/lgamma
		/// 
		///	Calling Sequences
		///		lgamma(x)
		///		Math:-lgamma(x)
		///		
		///	Parameters
		///		x	-	number of list of numbers
		/// </summary>          
		public static MpfrC lgamma(MpfrC x) {
            // The result is a separate object, so the input keeps its value after the call.
            MpfrC res = new MpfrC(); 
            // For a complex input the branch chosen for the logarithm is the native library's; the
            // wrapper does not change it.
            mflintc.Lib_Mpfc_Acb_Lgamma(res.mpPtr, x.mpPtr);
            return (res);                   
        }
        /// <summary>
        /// Overloaded version of lgamma dynamically bound on runtime on type of object
        /// if MpfrC it calls lgamma on the MpfrC class
        /// if fixed float it calls lgamma on the fixed prec.
        /// Z_t, passed as a float, converts float to Mpfr Type with 20 digits
        /// </summary>                						
        public static MpfrC lgamma(dynamic x)
		{	return lgamma( t(x) );
		}

        /// <summary>
        /// Computes the rising factorial	
        /// </summary>                						
        public static MpfrC rising_factorial(MpfrC x, MpfrC y)
        {
            // A new MpfrC is allocated for every call so the result never aliases x or y; the
            // native routine writes into res through its pointer.
            MpfrC res = new MpfrC();
            // The native status return is discarded here as in the other wrappers, so callers
            // cannot see a failure; x and y are passed in that order after the result pointer,
            // matching the extern's parameter order.
            mflintc.Lib_Mpfc_Acb_RisingFactorial(res.mpPtr, x.mpPtr,y.mpPtr);
            return (res);
        }


        #endregion
    }
}
