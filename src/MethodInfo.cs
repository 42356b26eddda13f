/*
 * Returns the current object of a list enumerator taken by ref.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class MethodInfo{
		internal static object DeleteAction(ref List<object>.Enumerator urlCollection){
			return urlCollection.Current;
		}
	}
}
