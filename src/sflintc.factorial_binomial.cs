/*
 * Computes gamma-related, factorial and binomial functions on single-precision complex values by
 * wrapping the matching aflintc routine in a delegate and passing it, with the SingleC arguments,
 * to aflintc.SCplxViaArbCS1 or SCplxViaArbCS2. Each overload taking dynamic arguments converts
 * them with scplx.t and forwards to the SingleC overload of the same name.
 */
namespace ArbPrecNet
{
    using FixedPrecNet;

public partial class sflintc
{
/// <summary>
/// The delegate names the aflintc routine of the same name, and SCplxViaArbCS1 is what applies it
/// to x.
/// </summary>
public static SingleC gamma1pm1(SingleC x)
   =>             
        aflintc.SCplxViaArbCS1(new cb1SArbC1S(aflintc.gamma1pm1), x);


public static SingleC gamma1pm1(dynamic x)
           =>             
                gamma1pm1(scplx.t(x));

public static SingleC factorial(SingleC x)
   =>             
        aflintc.SCplxViaArbCS1(new cb1SArbC1S(aflintc.factorial), x);


public static SingleC factorial(dynamic x)
           =>             
                factorial(scplx.t(x));

public static SingleC doublefactorial(SingleC x)
   =>             
        aflintc.SCplxViaArbCS1(new cb1SArbC1S(aflintc.doublefactorial), x);


public static SingleC doublefactorial(dynamic x)
           =>             
                doublefactorial(scplx.t(x));

/// <summary>
/// Two-argument functions use cb1SArbC2S and SCplxViaArbCS2, passing the arguments in the order
/// given, here a before n.
/// </summary>
public static SingleC falling_factorial(SingleC a, SingleC n)
   =>             
        aflintc.SCplxViaArbCS2(new cb1SArbC2S(aflintc.falling_factorial), a, n);


public static SingleC falling_factorial(dynamic a, dynamic n)
           =>             
                falling_factorial(scplx.t(a), scplx.t(n));

public static SingleC gamma_ratio(SingleC a, SingleC b)
   =>             
        aflintc.SCplxViaArbCS2(new cb1SArbC2S(aflintc.gamma_ratio), a, b);


public static SingleC gamma_ratio(dynamic a, dynamic b)
           =>             
                gamma_ratio(scplx.t(a), scplx.t(b));

public static SingleC gamma_delta_ratio(SingleC a, SingleC delta)
   =>             
        aflintc.SCplxViaArbCS2(new cb1SArbC2S(aflintc.gamma_delta_ratio), a, delta);


public static SingleC gamma_delta_ratio(dynamic a, dynamic delta)
           =>             
                gamma_delta_ratio(scplx.t(a), scplx.t(delta));

/// <summary>
/// Unlike the functions above, binomial has no overload taking dynamic arguments.
/// </summary>
public static SingleC binomial(SingleC n, SingleC k)
             =>             
            aflintc.SCplxViaArbCS2(new cb1SArbC2S(aflintc.binomial), n, k);
}
}
