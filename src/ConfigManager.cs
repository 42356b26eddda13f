/*
 * Joins four strings in order; null parts count as empty.
 */
namespace Tools{
	sealed class ConfigManager{
		internal static string DeleteAction(string a, string b, string c, string d){
			return string.Concat(a, b, c, d);
		}
	}
}
