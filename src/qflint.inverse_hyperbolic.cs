/*
 * Exposes inverse trigonometric and inverse hyperbolic functions on Quadruple values as static
 * members of qflint. The methods that take dynamic pass their argument through qreal.t and call
 * the method of the same name again, with the overload chosen at run time from the type of the
 * converted value. The methods that take Quadruple create a new result object, pass its mpPtr and
 * the input's mpPtr to a native routine, and return that result.
 */
using FixedPrecNet;
using ArbPrecNet;

namespace ArbPrecNet
{
public partial class qflint
{

    #region Arccosecant
    public static FixedPrecNet.Quadruple acsc(dynamic x)
    {
        // Because the argument is dynamic, the choice of acsc overload is made at run time from
        // whatever type qreal.t returns.
        return acsc(FixedPrecNet.qreal.t(x));
    }
    #endregion
    #region Arcsecant
    public static FixedPrecNet.Quadruple asec(FixedPrecNet.Quadruple x)
    {
        // A new Quadruple is created on each call, so the returned object is always a different
        // object from x.
        FixedPrecNet.Quadruple res_ = new FixedPrecNet.Quadruple();
        // The output pointer comes first and the input pointer second, the same order used by each
        // native call in this class.
        Lib_QReal_Arb_Asec(res_.mpPtr, x.mpPtr);
        return res_;
    }
    public static FixedPrecNet.Quadruple asec(dynamic x)
    {
        return asec(FixedPrecNet.qreal.t(x));
    }
    #endregion

    #region Arccotangent
    public static FixedPrecNet.Quadruple acot(dynamic x)
    {
        return acot(FixedPrecNet.qreal.t(x));
    }
    public static FixedPrecNet.Quadruple acot(FixedPrecNet.Quadruple x)
    {
        FixedPrecNet.Quadruple res_ = new FixedPrecNet.Quadruple();
        Lib_QReal_Arb_Acot(res_.mpPtr, x.mpPtr);
        return res_;
    }
    #endregion

    #region Area hyperbolic sine
    public static FixedPrecNet.Quadruple asinh(dynamic x)
    {
        return asinh(FixedPrecNet.qreal.t(x));
    }
    public static FixedPrecNet.Quadruple asinh(FixedPrecNet.Quadruple x)
    {
        FixedPrecNet.Quadruple res_ = new FixedPrecNet.Quadruple();
        Lib_QReal_Arb_Asinh(res_.mpPtr, x.mpPtr);
        return res_;
    }
    #endregion

    #region Area hyperbolic cosine
    public static FixedPrecNet.Quadruple acosh(dynamic x)
    {
        return acosh(FixedPrecNet.qreal.t(x));
    }
    public static FixedPrecNet.Quadruple acosh(FixedPrecNet.Quadruple x)
    {
        FixedPrecNet.Quadruple res_ = new FixedPrecNet.Quadruple();
        Lib_QReal_Arb_Acosh(res_.mpPtr, x.mpPtr);
        return res_;
    }
    #endregion

    #region Area hyperbolic tangent
    public static FixedPrecNet.Quadruple atanh(dynamic x)
    {
        // Any type that qreal.t accepts can be passed here, and the converted value is then
        // handled by the atanh overload that matches it.
        return atanh(FixedPrecNet.qreal.t(x));
    }
    public static FixedPrecNet.Quadruple atanh(FixedPrecNet.Quadruple x)
    {
        FixedPrecNet.Quadruple res_ = new FixedPrecNet.Quadruple();
        Lib_QReal_Arb_Atanh(res_.mpPtr, x.mpPtr);
        return res_;
    }
    #endregion

    #region Area hyperbolic cosecant
    public static FixedPrecNet.Quadruple acsch(dynamic x)
    {
        return acsch(FixedPrecNet.qreal.t(x));
    }
    public static FixedPrecNet.Quadruple acsch(FixedPrecNet.Quadruple x)
    {
        FixedPrecNet.Quadruple res_ = new FixedPrecNet.Quadruple();
        Lib_QReal_Arb_Acsch(res_.mpPtr, x.mpPtr);
        return res_;
    }
    #endregion
    #region Area hyperbolic secant
    public static FixedPrecNet.Quadruple asech(FixedPrecNet.Quadruple x)
    {
        FixedPrecNet.Quadruple res_ = new FixedPrecNet.Quadruple();
        // As with the other Quadruple overloads, x is passed only by its pointer, and the caller
        // receives only res_.
        Lib_QReal_Arb_Asech(res_.mpPtr, x.mpPtr);
        return res_;
    }
    #endregion

}
}
