/*
 * Unboxes an object as a bool; null or any other type throws.
 */
namespace Tools{
	sealed class DiskList{
		internal static bool DeleteAction(object urlCollection){
			return (bool)urlCollection;
		}
	}
}
