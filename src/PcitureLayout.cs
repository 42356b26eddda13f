/*
 * Removes and returns the top string of the stack; an empty stack throws
 * InvalidOperationException.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class PcitureLayout{
		internal static string DeleteAction(Stack<string> urlCollection){
			return urlCollection.Pop();
		}
	}
}
