/*
 * Stores value into a nullable double passed by reference, which leaves it non-null.
 */
namespace Tools{
	sealed class ProcessOptions{
		internal static void DeleteAction(ref double? urlCollection, double value){
			urlCollection = value;
		}
	}
}
