/*
 * Gets a struct enumerator over a ListNode list, which ConnectionResolver then advances by ref.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class ControlStack{
		internal static List<AutoPropertiesControl.ListNode>.Enumerator DeleteAction(List<AutoPropertiesControl.ListNode> a){
			return a.GetEnumerator();
		}
	}
}
