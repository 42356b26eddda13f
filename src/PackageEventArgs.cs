/*
 * Tells whether a string begins with value, comparing by current culture rules; a null receiver
 * throws.
 */
namespace Tools{
	sealed class PackageEventArgs{
		internal static bool DeleteAction(string urlCollection, string value){
			return urlCollection.StartsWith(value);
		}
	}
}
