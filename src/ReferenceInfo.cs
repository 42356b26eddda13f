/*
 * Builds a string of count copies of one char; a negative count throws.
 */
namespace Tools{
	sealed class ReferenceInfo{
		internal static string DeleteAction(char urlCollection, int count){
			return new string(urlCollection, count);
		}
	}
}
