/*
 * Tells whether a string is null or has no characters.
 */
namespace Tools{
	sealed class PathService{
		internal static bool DeleteAction(string urlCollection){
			return string.IsNullOrEmpty(urlCollection);
		}
	}
}
