#if DRAWING
#endif

namespace ArbPrecNet
{
    public partial class sflint
    {
        public static float elliptic_rd(object x, object y, object z)
        {
            return elliptic_rd(FixedPrecNet.sreal.t((dynamic)x), FixedPrecNet.sreal.t((dynamic)y), FixedPrecNet.sreal.t((dynamic)z));
        }

        public static float elliptic_rj(float x, float y, float z, float w)
        {
            ArbPrec.Init();
            float result = 0;
            Lib_SReal_Arb_Elliptic_RJ(ref result, ref x, ref y, ref z, ref w);
            return result;
        }

        public static float elliptic_rj(object x, object y, object z, object w)
        {
            return elliptic_rj(FixedPrecNet.sreal.t((dynamic)x), FixedPrecNet.sreal.t((dynamic)y), FixedPrecNet.sreal.t((dynamic)z), FixedPrecNet.sreal.t((dynamic)w));
        }

        public static float jacobi_theta1(float x, float q)
        {
            ArbPrec.Init();
            float result = 0;
            Lib_SReal_Arb_Theta1Q(ref result, ref x, ref q);
            return result;
        }

        public static float jacobi_theta1(object x, object q)
        {
            return jacobi_theta1(FixedPrecNet.sreal.t((dynamic)x), FixedPrecNet.sreal.t((dynamic)q));
        }

        public static float jacobi_theta2(float x, float q)
        {
            ArbPrec.Init();
            float result = 0;
            Lib_SReal_Arb_Theta2Q(ref result, ref x, ref q);
            return result;
        }

        public static float jacobi_theta2(object x, object q)
        {
            return jacobi_theta2(FixedPrecNet.sreal.t((dynamic)x), FixedPrecNet.sreal.t((dynamic)q));
        }


        public static float jacobi_theta3(float x, float q)
        {
            ArbPrec.Init();
            float result = 0;
            Lib_SReal_Arb_Theta3Q(ref result, ref x, ref q);
            return result;
        }

        public static float jacobi_theta3(object x, object q)
        {
            return jacobi_theta3(FixedPrecNet.sreal.t((dynamic)x), FixedPrecNet.sreal.t((dynamic)q));
        }

        public static float jacobi_theta4(float x, float q)
        {
            ArbPrec.Init();
            float result = 0;
            Lib_SReal_Arb_Theta4Q(ref result, ref x, ref q);
            return result;
        }
    }
}
