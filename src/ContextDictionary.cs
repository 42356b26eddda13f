/*
 * Returns the items a list exposes; for HoleList, each read builds new wrappers.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class ContextDictionary{
		internal static IEnumerable<AutoPropertiesControl.ListItem> DeleteAction(AutoPropertiesControl.ListBase a){
			return a.items;
		}
	}
}
