/*
 * Tells whether the list holds item, by a linear search with ordinal string equality.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class PluginScope{
		internal static bool DeleteAction(List<string> list, string item){
			return list.Contains(item);
		}
	}
}
