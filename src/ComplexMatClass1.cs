/*
 * Static factories each create a RetMatType with its parameterless constructor and hand it to the
 * native Interop.Call_Eigen_SetSpecialValue. That call receives a fixed leading 1, the GMITypes
 * code for BaseMatType, a selector that differs per factory, and the row and column counts. The
 * factory then returns the same object it passed in. No state is shared between calls, so they can
 * be made in any order.
 */
using System;


namespace ArbPrecNet
{
  public abstract class ComplexMatClass1<BaseType, RetType, RetRealType, BaseMatType, RetMatType, RetRealMatType>
where RetType : new()
where RetRealType : new()
where RetMatType : new()
where RetRealMatType : new()
{

  // ==================== Special Constructs: ====================
  public static RetMatType Zeros(int n, int m)
  {
    // The new object is filled in place by the native call, and its return value is ignored; n and
    // m are passed through here without any checks.
    RetMatType ret = new RetMatType();

    Interop.Call_Eigen_SetSpecialValue((uint)1, (uint)GMITypes.GMIMat(typeof(BaseMatType)), ret, (int)(uint)1, n, m);

    // result void
    return ret;
  }


  public static RetMatType Ones(int n, int m)
  {
    RetMatType ret = new RetMatType();

    Interop.Call_Eigen_SetSpecialValue((uint)1, (uint)GMITypes.GMIMat(typeof(BaseMatType)), ret, (int)(uint)2, n, m);

    // result void
    return ret;
  }


  public static RetMatType Identity(int n, int m)
  {
    RetMatType ret = new RetMatType();

    Interop.Call_Eigen_SetSpecialValue((uint)1, (uint)GMITypes.GMIMat(typeof(BaseMatType)), ret, (int)(uint)3, n, m);

    // result void
    return ret;
  }
  /// <summary>
  /// Passes the same selector 3 as Identity, so Eye(n, m) and Identity(n, m) make identical native
  /// calls.
  /// </summary>
  public static RetMatType Eye(int n, int m)
  {
    RetMatType ret = new RetMatType();

    Interop.Call_Eigen_SetSpecialValue((uint)1, (uint)GMITypes.GMIMat(typeof(BaseMatType)), ret, (int)(uint)3, n, m);

    // result void
    return ret;
  }


  public static RetMatType Random(int n, int m)
  {
    RetMatType ret = new RetMatType();

    Interop.Call_Eigen_SetSpecialValue((uint)1, (uint)GMITypes.GMIMat(typeof(BaseMatType)), ret, (int)(uint)9, n, m);

    // result void
    return ret;
  }


  public static RetMatType MatRandomSymmetric(int n)
  {
    RetMatType ret = new RetMatType();

    // Both dimensions are n, so a single argument yields an n-by-n request, for example 4 gives 4
    // by 4.
    Interop.Call_Eigen_SetSpecialValue((uint)1, (uint)GMITypes.GMIMat(typeof(BaseMatType)), ret, (int)(uint)15, n, n);

    // result void
    return ret;
  }


  public static RetMatType RandomSelfAdjoint(int n)
  {
    RetMatType ret = new RetMatType();

    Interop.Call_Eigen_SetSpecialValue((uint)1, (uint)GMITypes.GMIMat(typeof(BaseMatType)), ret, (int)(uint)16, n, n);

    // result void
    return ret;
  }


  public static RetMatType RandomSelfAdjointPosDef(int n)
  {
    RetMatType ret = new RetMatType();

    Interop.Call_Eigen_SetSpecialValue((uint)1, (uint)GMITypes.GMIMat(typeof(BaseMatType)), ret, (int)(uint)17, n, n);

    // result void
    return ret;
  }


  public static RetMatType FillLinear(int n, int m)
  {
    RetMatType ret = new RetMatType();

    Interop.Call_Eigen_SetSpecialValue((uint)1, (uint)GMITypes.GMIMat(typeof(BaseMatType)), ret, (int)(uint)10, n, m);

    // result void
    return ret;
  }



}
}
