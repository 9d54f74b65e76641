using System;
using System.Runtime.InteropServices;

namespace ArbPrecNet
{
    public partial class dflint {

        #if mydll
        const string DllName = "ArbPrecNet";
        #else
        const string DllName = "ArbPrecNetGCCK8.dll";
        #endif

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_FReal_Arb_Hypgeom1F1 (ref double res, ref double a, ref double b, ref double x  );

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_FReal_Arb_Hypgeom1F1r(ref double res, ref double a, ref double b, ref double x  );

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern Int32 Lib_FReal_Arb_HypgeomU   (ref double res, ref double a, ref double b, ref double x  );


        public static double kelvin_ker_prime (double v, double x, bool scaled = false) => aflintc.DCplxViaArbCS2Bool1 (aflintc.kelvin_ker_prime, v, x, scaled ).Real;
        public static double kelvin_ker_prime (dynamic v, dynamic x, bool scaled = false) => kelvin_ker_prime (FixedPrecNet.dreal.t (v), FixedPrecNet.dreal.t (x), scaled );
        // Would've been faster to implement these on the double type rather than on dcplx, but this will do for now.
        public static double kelvin_kei_prime (  double v, double x, bool scaled = false) => dflintc.kelvin_kei_prime (FixedPrecNet.dcplx.t (v), FixedPrecNet.dcplx.t (x), scaled ).Real;
        
        public static double kelvin_kei_prime (dynamic v, dynamic x, bool scaled = false) => kelvin_kei_prime (FixedPrecNet.dreal.t (v), FixedPrecNet.dreal.t (x), scaled );


        public static double hyperg_1f1  (double a, double b, double x) { ArbPrec.Init (); double res = 0; Lib_FReal_Arb_Hypgeom1F1  (ref res, ref a, ref b, ref x ); return res; }
        public static double hyperg_1f1  (dynamic a, dynamic b, dynamic x) => hyperg_1f1  (FixedPrecNet.dreal.t (a), FixedPrecNet.dreal.t (b), FixedPrecNet.dreal.t (x));


        public static double hyperg_1f1r (double a, double b, double x) { ArbPrec.Init (); double res = 0; Lib_FReal_Arb_Hypgeom1F1r (ref res, ref a, ref b, ref x ); return res; }
        public static double hyperg_1f1r (dynamic a, dynamic b, dynamic x) => hyperg_1f1r (FixedPrecNet.dreal.t (a), FixedPrecNet.dreal.t (b), FixedPrecNet.dreal.t (x));


        public static double hyperg_u    (double a, double b, double x) { ArbPrec.Init (); double res = 0; Lib_FReal_Arb_HypgeomU    (ref res, ref a, ref b, ref x ); return res; }

    }
}
