/*
 * Appends one ListNode to the end of the list; duplicates and nulls are kept.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class NetworkConverter{
		internal static void DeleteAction(List<AutoPropertiesControl.ListNode> a, AutoPropertiesControl.ListNode b){
			a.Add(b);
		}
	}
}
