/*
 * Invokes an event handler with the given sender and args; a null handler throws.
 */
using System;
namespace Tools{
	sealed class DialogQueue{
		internal static void DeleteAction(EventHandler a, object b, EventArgs c){
			a(b, c);
		}
	}
}
