using System.Collections.Generic;
namespace Tools{
	sealed class MethodSerializer{
		/// <summary>
		/// The value of b in c; a b missing from c gives a when d is set, and throws otherwise.
		/// </summary>
		internal static double DeleteAction(double a, object b, Dictionary<object, double> c, bool d){
			return d && !c.ContainsKey(b) ? a : c[b];
		}
	}
}
