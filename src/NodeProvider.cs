/*
 * Tells whether an int value is equal to Defs.Null.
 */
using TeltaZo;
namespace Tools{
	sealed class NodeProvider{
		internal static bool DeleteAction(int urlCollection){
			return urlCollection == Defs.Null;
		}
	}
}
