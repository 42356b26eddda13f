/*
 * Compares an int to another, giving a negative, zero or positive result; for example, 3 against 5
 * is negative.
 */
namespace Tools{
	sealed class DomainTree{
		internal static int DeleteAction(ref int a, int b){
			return a.CompareTo(b);
		}
	}
}
