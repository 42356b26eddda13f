/*
 * Pops and returns the top class definition; an empty stack throws.
 */
using System.Collections.Generic;
using TeltaZo;
namespace Tools{
	sealed class ClientTree{
		internal static ClassDefinitionAttribute DeleteAction(Stack<ClassDefinitionAttribute> a){
			return a.Pop();
		}
	}
}
