/*
 * Advances a caller-held object list enumerator; it throws if the list changed since enumeration
 * began.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class DatabaseSerializer{
		internal static bool DeleteAction(ref List<object>.Enumerator a){
			return a.MoveNext();
		}
	}
}
