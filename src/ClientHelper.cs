/*
 * Advances a non-generic enumerator, returning false once it moves past the last element.
 */
using System.Collections;
namespace Tools{
	sealed class ClientHelper{
		internal static bool DeleteAction(IEnumerator enumerator){
			return enumerator.MoveNext();
		}
	}
}
