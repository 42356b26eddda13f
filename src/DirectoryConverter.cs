/*
 * Pushes a string onto the top of a stack.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class DirectoryConverter{
		internal static void DeleteAction(Stack<string> a, string b){
			a.Push(b);
		}
	}
}
