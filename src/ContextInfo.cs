/*
 * Attaches a handler to a timer's Tick event; attaching it twice makes it run twice per tick.
 */
using System;
namespace Tools{
	sealed class ContextInfo{
		internal static void DeleteAction(System.Windows.Forms.Timer a, EventHandler b){
			a.Tick += b;
		}
	}
}
