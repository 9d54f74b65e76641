namespace ArbPrecNet
{
  using System ;

  using mpfr_t  = System.IntPtr ;
  using mpfi_t  = System.IntPtr ;
  using mpz_t   = System.IntPtr ;
  using mpq_t   = System.IntPtr ;
  using mpfrx_t = System.IntPtr ;
  using arf_t   = System.IntPtr ;
  using mag_t   = System.IntPtr ;
  using arb_t   = System.IntPtr ;
  using fmpz_t  = System.IntPtr ;
  using fmpz_mat_t = System.IntPtr ;
  using fmpq_t  = System.IntPtr ;
  using acf_t   = System.IntPtr ;
  using acb_t   = System.IntPtr ;
  using acb_mat_t = System.IntPtr ;
  using acb_poly_t = System.IntPtr ;
  using gr_ctx_t = System.IntPtr ;
  using slong   = System.Int64 ;
  using int64_t = System.Int64 ;

  using Context = FixedPrecNet.ocplx ;


  public partial class oflintc
    {
     /// <summary>
     /// Loosely typed overload: each argument is converted through the ocplx context at run time,
     /// so an argument type with no matching t overload fails only when called, as a runtime binder
     /// error.
     /// </summary>
     public static FixedPrecNet.OctupleC
      coulomb_f  ( object l , object eta , object x )
       { return
         oflintc.coulomb_f ( Context.t ( (dynamic) l ) ,
          Context.t ( (dynamic) eta ) ,
          Context.t ( (dynamic) x ) ) ; }

     /// <summary>
     /// The result object is created before the native call, and the call writes into its mpPtr;
     /// none of the inputs is modified.
     /// </summary>
     public static FixedPrecNet.OctupleC
      coulomb_g  ( FixedPrecNet.OctupleC l , FixedPrecNet.OctupleC eta ,
       FixedPrecNet.OctupleC x )
       { FixedPrecNet.OctupleC  res1 = new FixedPrecNet.OctupleC() ;
         // The status code from the native call is stored in res2 but never read, so this method
         // returns res1 whatever status the call reports.
         int
          res2 = Lib_OCplx_Acb_CoulombG  ( res1.mpPtr , l.mpPtr , eta.mpPtr ,
           x.mpPtr ) ;
         return res1 ; }
     public static FixedPrecNet.OctupleC
      coulomb_g  ( object l , object eta , object x )
       { return
         oflintc.coulomb_g ( Context.t ( (dynamic) l ) ,
          Context.t ( (dynamic) eta ) ,
          Context.t ( (dynamic) x ) ) ; }

     /// <summary>
     /// Outgoing variant H+; the incoming variant H- follows it and has the same argument order.
     /// </summary>
     public static FixedPrecNet.OctupleC
      coulomb_hpos  ( FixedPrecNet.OctupleC l , FixedPrecNet.OctupleC eta ,
       FixedPrecNet.OctupleC x )
       { FixedPrecNet.OctupleC  res1 = new FixedPrecNet.OctupleC() ;
         int
          res2 = Lib_OCplx_Acb_CoulombHpos  ( res1.mpPtr , l.mpPtr ,
           eta.mpPtr , x.mpPtr ) ;
         return res1 ; }
     public static FixedPrecNet.OctupleC
      coulomb_hpos  ( object l , object eta , object x )
       { return
         oflintc.coulomb_hpos ( Context.t ( (dynamic) l ) ,
          Context.t ( (dynamic) eta ) ,
          Context.t ( (dynamic) x ) ) ; }
     public static FixedPrecNet.OctupleC
      coulomb_hneg  ( FixedPrecNet.OctupleC l , FixedPrecNet.OctupleC eta ,
       FixedPrecNet.OctupleC x )
       { FixedPrecNet.OctupleC  res1 = new FixedPrecNet.OctupleC() ;
         int
          res2 = Lib_OCplx_Acb_CoulombHneg  ( res1.mpPtr , l.mpPtr ,
           eta.mpPtr , x.mpPtr ) ;
         return res1 ; }
     public static FixedPrecNet.OctupleC
      coulomb_hneg  ( object l , object eta , object x )
       { return
         oflintc.coulomb_hneg ( Context.t ( (dynamic) l ) ,
          Context.t ( (dynamic) eta ) ,
          Context.t ( (dynamic) x ) ) ; }

     /// <summary>
     /// Unlike the Coulomb functions, this one goes through the shared three-argument adapter with
     /// aflintc.whittaker_m as its callback instead of a direct native entry point.
     /// </summary>
     public static FixedPrecNet.OctupleC
      whittaker_m ( FixedPrecNet.OctupleC k , FixedPrecNet.OctupleC m ,
       FixedPrecNet.OctupleC x )
       { return aflintc.OCplxViaArbCS3 ( new cb1SArbC3S ( aflintc.whittaker_m ) ,
         k , m , x ) ; }
    }
}
