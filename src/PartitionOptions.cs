/*
 * Compares two objects with the first one's Equals; a null first argument throws.
 */
namespace Tools{
	sealed class PartitionOptions{
		internal static bool DeleteAction(object urlCollection, object value){
			return urlCollection.Equals(value);
		}
	}
}
