/*
 * Appends one object to the end of the list; duplicates and nulls are kept.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class Plugin{
		internal static void DeleteAction(List<object> urlCollection, object item){
			urlCollection.Add(item);
		}
	}
}
