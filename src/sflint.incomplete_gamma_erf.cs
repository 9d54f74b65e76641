using FixedPrecNet;
namespace ArbPrecNet
{
	public partial class sflint
	{
		//gamma_q
		//dynamic 
		public static  float gamma_q(dynamic s, dynamic z)
		{
			// The float overload is chosen only because sreal.t returns float; if it returned
			// dynamic, this call would bind at runtime back to this same dynamic overload and
			// recurse.
			return gamma_q(sreal.t(s), sreal.t(z));
		}
		//Lower Incomplete Gamma function
		public static  float gamma_lower(float s, float z)
		{
			// Init runs before every native call, so each entry point works even when it is the
			// first call into the library.
			ArbPrec.Init();
			float res = 0;
			// The native routine writes the result through res, so the 0 is returned only if it
			// writes nothing.
			Lib_SReal_Arb_GammaLower(ref res, ref s, ref z);
			
			return res;
		}
		/// <summary>
		/// Both arguments are converted to float before the call, so any precision beyond single is
		/// lost here.
		/// </summary>
		public static  float gamma_lower(dynamic s, dynamic z) => gamma_lower(sreal.t(s), sreal.t(z));
		//Regularized Lower Incomplete Gamma function
		public static  float gamma_p(float s, float z)
		{
			ArbPrec.Init();
			float res = 0;
			Lib_SReal_Arb_GammaP(ref res, ref s, ref z);
			return res;
		}  
        public static float gamma_p(dynamic s, dynamic z)=> gamma_p(sreal.t(s), sreal.t(z));
        //Derivative of the regularized Lower Incomplete Gamma function
        public static  float gamma_p_prime(float s, float z)
		{
			ArbPrec.Init();
			float res = 0;
			Lib_SReal_Arb_GammaPPrime(ref res, ref s, ref z);
			return res;
		}    
        //Derivative of the regularized Lower Incomplete Gamma function
        public static  float gamma_p_prime(dynamic s, dynamic z)=>gamma_p_prime(sreal.t(s), sreal.t(z));
        //Error function
        public static  float erf(float x)
		{
			ArbPrec.Init();
			float res = 0;
			Lib_SReal_Arb_Erf(ref res, ref x);
			return res;
		}
        //Error function
        public static  float erf(dynamic x)=> erf(sreal.t(x));
        //Complementary Error function
          public static  float erfc(float x)
		{
			ArbPrec.Init();
			float res = 0;
			Lib_SReal_Arb_Erfc(ref res, ref x);
			return res;
		}
        //Complementary Error function
        public static  float erfc(dynamic x)=> erfc(sreal.t(x)); 

          //Inverse  Error function
          public static  float erf_inv(float x)
		{
			ArbPrec.Init();
			float res = 0;
			Lib_SReal_Arb_Erfinv(ref res, ref x);
			return res;
		}
 	}
}
