/*
 * Clears a nullable int through its ref parameter, so the caller's variable becomes null.
 */
namespace Tools{
	sealed class ImageCollection{
		internal static void DeleteAction(ref int? urlCollection){
			urlCollection = default(int?);
		}
	}
}
