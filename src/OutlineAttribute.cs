/*
 * Returns the top string of the stack without removing it; an empty stack throws.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class OutlineAttribute{
		internal static string DeleteAction(Stack<string> urlCollection){
			return urlCollection.Peek();
		}
	}
}
