using System.Collections.Generic;
namespace Tools{
	sealed class FunctionEditor{
		/// <summary>
		/// The display scale of unit a: its entry in b, or 1 when b is missing or lacks it, as
		/// LoadValue shows the value then.
		/// </summary>
		internal static double DeleteAction(object a, Dictionary<object, double> b){
			double scale;
			return b != null && b.TryGetValue(a, out scale) ? scale : 1;
		}
	}
}
