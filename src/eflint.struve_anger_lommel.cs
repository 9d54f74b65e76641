using FixedPrecNet;

namespace ArbPrecNet
{
    public partial class eflint
    {
		public static Extended struve_m(Extended v, Extended x) => aflint.ERealViaArbS2(aflint.struve_m, v, x);
		/// <summary>
		/// Converts each dynamic argument with ereal.t and calls the Extended overload of struve_m,
		/// so conversion happens once here and the typed overload holds the actual evaluation path.
		/// </summary>
		public static Extended struve_m(dynamic v, dynamic x) { return struve_m(ereal.t(v), ereal.t(x)); }
		/// <summary>
		/// Wraps aflint.anger_j in a cb1SArb2S delegate so ERealViaArbS2 can run any two-argument
		/// function through the same conversion to and from the arbitrary-precision engine.
		/// </summary>
		public static Extended anger_j(Extended v, Extended x) { return aflint.ERealViaArbS2(new cb1SArb2S(aflint.anger_j), v, x); }
		public static Extended anger_j(dynamic v, dynamic x) { return anger_j(ereal.t(v), ereal.t(x)); }
		public static Extended weber_e(Extended v, Extended x) { return aflint.ERealViaArbS2(new cb1SArb2S(aflint.weber_e), v, x); }
		public static Extended weber_e(dynamic v, dynamic x) { return weber_e(ereal.t(v), ereal.t(x)); }
		/// <summary>
		/// Three-argument functions go through ERealViaArbS3 and cb1SArb3S; the argument order mu,
		/// nu, x must match the order aflint.lommel_s1 expects.
		/// </summary>
		public static Extended lommel_s1(Extended mu, Extended nu, Extended x) { return aflint.ERealViaArbS3(new cb1SArb3S(aflint.lommel_s1), mu, nu, x); }
		public static Extended lommel_s1(dynamic mu, dynamic nu, dynamic x) { return lommel_s1(ereal.t(mu), ereal.t(nu), ereal.t(x)); }
		public static Extended lommel_s2(Extended mu, Extended nu, Extended x) { return aflint.ERealViaArbS3(new cb1SArb3S(aflint.lommel_s2), mu, nu, x); }
		public static Extended lommel_s2(dynamic mu, dynamic nu, dynamic x) { return lommel_s2(ereal.t(mu), ereal.t(nu), ereal.t(x)); }
    }
}
