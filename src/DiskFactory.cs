/*
 * Gets a struct enumerator over an object list, which DatabaseSerializer and MethodInfo take by
 * ref.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class DiskFactory{
		internal static List<object>.Enumerator DeleteAction(List<object> urlCollection){
			return urlCollection.GetEnumerator();
		}
	}
}
