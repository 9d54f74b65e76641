using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class sflint
    {

        // *******************************************************************
        // *******************************************************************
        // Methods of class 'sflint' for types:  
        //    float, int, sreal

        // Special Functions with sreal support

        // Whittaker W Function
        public static float whittaker_w(
            dynamic k, dynamic m, dynamic x)
        {
            // Each of k, m and x goes through sreal.t before the three-argument overload is chosen
            // at run time.
            return whittaker_w(sreal.t(k), sreal.t(m), sreal.t(x));
        }



        // U(a, x)  Parabolic Cylinder Function of D-type
        public static float pcfd(float n, float x)
        {

            // The float work is handed to the aflint routine through SRealViaArbS2, which receives
            // n and x together with the routine to apply.
            return aflint.SRealViaArbS2(aflint.pcfd, n, x);

        }

        public static float pcfd(dynamic n, dynamic x)
        {

            // Each argument goes through sreal.t before the call, so the overload that runs is
            // picked at run time from the converted values rather than the caller's loose types.
            return pcfd(sreal.t(n), sreal.t(x));
        }

        // U(a, x)  Parabolic Cylinder Function
        public static float pcfu(float a, float x)
        {

            return aflint.SRealViaArbS2(aflint.pcfu, a, x);

        }


        // V(a, x)  Parabolic Cylinder Function of the second kind,
        // Also known as the Whittaker Parabolic Cylinder W function
        public static float pcfv(float a, float x)
        {

            return aflint.SRealViaArbS2(aflint.pcfv, a, x);

        }

        public static float pcfw(float a, float x)
        {

            return aflint.SRealViaArbS2(aflint.pcfw, a, x);

        }


        // sreal extensions

     
        public static float pcfu(dynamic a, dynamic x)
        {

            return pcfu(sreal.t(a), sreal.t(x));

        }

        public static float pcfv(dynamic a, dynamic x)
        {

            return pcfv(sreal.t(a), sreal.t(x));

        }

        public static float pcfw(dynamic a, dynamic x)
        {

            return pcfw(sreal.t(a), sreal.t(x));

        }



        // Calls to ArbPrecNet, using shared Arb C library

        public static float hyperg_2f1(float a, float b, float c, float x)
        {
            // 1st envoke some component of ArbPrecNet
            ArbPrec.Init();

            float res = 0.0f;
            // The native routine writes its result through res and the parameters go by reference,
            // so res needs a definite value before the call; 0.0f is only a placeholder until
            // then.
            Lib_SReal_Arb_Hypgeom2F1(ref res, ref a, ref b, ref c, ref x);
            return res;
        }

    }

}
