/*
 * Advances a caller-held ListNode list enumerator by ref, returning false past the end.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class ConnectionResolver{
		internal static bool DeleteAction(ref List<AutoPropertiesControl.ListNode>.Enumerator a){
			return a.MoveNext();
		}
	}
}
