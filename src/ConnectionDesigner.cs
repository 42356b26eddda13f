/*
 * Compares two strings by value, ordinally; two nulls count as equal.
 */
namespace Tools{
	sealed class ConnectionDesigner{
		internal static bool DeleteAction(string a, string b){
			return a == b;
		}
	}
}
