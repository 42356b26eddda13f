/*
 * Joins three strings in order; a null part adds nothing.
 */
namespace Tools{
	sealed class ConditionQueue{
		internal static string DeleteAction(string a, string b, string c){
			return string.Concat(a, b, c);
		}
	}
}
