/*
 * Exposes Coulomb wave functions and a Whittaker function on octuple-precision complex values.
 * Each overload taking object converts every argument with ocplx.t, chosen at run time through
 * dynamic, then forwards to the matching overload taking OctupleC. The Coulomb overloads taking
 * OctupleC allocate a fresh result, pass pointers to it and to the arguments into a library call,
 * and return that result.
 */
namespace ArbPrecNet
{
  using System ;


  public partial class oflintc
    {
     /// <summary>
     /// Because ocplx.t is bound at run time, an argument type with no matching conversion fails
     /// only when this method runs, not at compile time.
     /// </summary>
     public static FixedPrecNet.OctupleC
      coulomb_f  ( object l , object eta , object x )
       { return
         oflintc.coulomb_f ( FixedPrecNet.ocplx.t ( (dynamic) l ) ,
          FixedPrecNet.ocplx.t ( (dynamic) eta ) ,
          FixedPrecNet.ocplx.t ( (dynamic) x ) ) ; }

     /// <summary>
     /// The native call fills res1 through its pointer, so each call hands back a newly allocated
     /// object.
     /// </summary>
     public static FixedPrecNet.OctupleC
      coulomb_g  ( FixedPrecNet.OctupleC l , FixedPrecNet.OctupleC eta ,
       FixedPrecNet.OctupleC x )
       { FixedPrecNet.OctupleC  res1 = new FixedPrecNet.OctupleC() ;
         // The status code from the native call is ignored, so this method returns res1
         // whatever status the call reports.
         Lib_OCplx_Acb_CoulombG  ( res1.mpPtr , l.mpPtr , eta.mpPtr ,
           x.mpPtr ) ;
         return res1 ; }
     public static FixedPrecNet.OctupleC
      coulomb_g  ( object l , object eta , object x )
       { return
         oflintc.coulomb_g ( FixedPrecNet.ocplx.t ( (dynamic) l ) ,
          FixedPrecNet.ocplx.t ( (dynamic) eta ) ,
          FixedPrecNet.ocplx.t ( (dynamic) x ) ) ; }

     public static FixedPrecNet.OctupleC
      coulomb_hpos  ( FixedPrecNet.OctupleC l , FixedPrecNet.OctupleC eta ,
       FixedPrecNet.OctupleC x )
       { FixedPrecNet.OctupleC  res1 = new FixedPrecNet.OctupleC() ;
         // Same allocate, fill through pointers, then return pattern as coulomb_g.
         Lib_OCplx_Acb_CoulombHpos  ( res1.mpPtr , l.mpPtr ,
           eta.mpPtr , x.mpPtr ) ;
         return res1 ; }
     public static FixedPrecNet.OctupleC
      coulomb_hpos  ( object l , object eta , object x )
       { return
         oflintc.coulomb_hpos ( FixedPrecNet.ocplx.t ( (dynamic) l ) ,
          FixedPrecNet.ocplx.t ( (dynamic) eta ) ,
          FixedPrecNet.ocplx.t ( (dynamic) x ) ) ; }
     public static FixedPrecNet.OctupleC
      coulomb_hneg  ( FixedPrecNet.OctupleC l , FixedPrecNet.OctupleC eta ,
       FixedPrecNet.OctupleC x )
       { FixedPrecNet.OctupleC  res1 = new FixedPrecNet.OctupleC() ;
         Lib_OCplx_Acb_CoulombHneg  ( res1.mpPtr , l.mpPtr ,
           eta.mpPtr , x.mpPtr ) ;
         return res1 ; }
     public static FixedPrecNet.OctupleC
      coulomb_hneg  ( object l , object eta , object x )
       { return
         oflintc.coulomb_hneg ( FixedPrecNet.ocplx.t ( (dynamic) l ) ,
          FixedPrecNet.ocplx.t ( (dynamic) eta ) ,
          FixedPrecNet.ocplx.t ( (dynamic) x ) ) ; }

     /// <summary>
     /// No direct native call is made here; aflintc.whittaker_m is wrapped in a cb1SArbC3S delegate
     /// and handed with k, m and x to aflintc.OCplxViaArbCS3, whose result is returned directly.
     /// </summary>
     public static FixedPrecNet.OctupleC
      whittaker_m ( FixedPrecNet.OctupleC k , FixedPrecNet.OctupleC m ,
       FixedPrecNet.OctupleC x )
       { return aflintc.OCplxViaArbCS3 ( new cb1SArbC3S ( aflintc.whittaker_m ) ,
         k , m , x ) ; }
    }
}
