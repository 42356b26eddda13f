/*
 * Converts a decimal to a double, which can lose some of its exact digits.
 */
namespace Tools{
	sealed class DiskStream{
		internal static double DeleteAction(decimal urlCollection){
			return (double)urlCollection;
		}
	}
}
