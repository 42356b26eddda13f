/*
 * Removes every ListNode from the list, which leaves it empty but still usable.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class PathStack{
		internal static void DeleteAction(List<AutoPropertiesControl.ListNode> urlCollection){
			urlCollection.Clear();
		}
	}
}
