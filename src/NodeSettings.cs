/*
 * Appends all of items to the list in order; a null items list throws.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class NodeSettings{
		internal static void DeleteAction(List<object> urlCollection, List<object> items){
			urlCollection.AddRange(items);
		}
	}
}
