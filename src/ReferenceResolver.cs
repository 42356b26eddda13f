/*
 * Returns the length of a string in UTF-16 code units; a null string throws.
 */
namespace Tools{
	sealed class ReferenceResolver{
		internal static int DeleteAction(string urlCollection){
			return urlCollection.Length;
		}
	}
}
