// Stand-in for Boo.Lang.Runtime.RuntimeServices of the Boo runtime: the helpers compiled Boo code calls for late-bound operators and unboxing.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>string + anything: concatenation, numbers written with the invariant culture.</summary>
		public static string op_Addition(string a, object b)
		{
			IFormattable f = b as IFormattable;
			return a + (f != null ? f.ToString(null, CultureInfo.InvariantCulture) : (b == null ? "" : b.ToString()));
		}

		public static float UnboxSingle(object o)
		{
			return Convert.ToSingle(o, CultureInfo.InvariantCulture);
		}
	}
}
