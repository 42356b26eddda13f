/*
 * Tells whether a double is exactly equal to Defs.Null.
 */
using TeltaZo;
namespace Tools{
	sealed class EmulatorScope{
		internal static bool DeleteAction(double urlCollection){
			return urlCollection == Defs.Null;
		}
	}
}
