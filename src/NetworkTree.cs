/*
 * Replaces every occurrence of oldValue in text; an empty oldValue throws.
 */
namespace Tools{
	sealed class NetworkTree{
		internal static string DeleteAction(string text, string oldValue, string newValue){
			return text.Replace(oldValue, newValue);
		}
	}
}
