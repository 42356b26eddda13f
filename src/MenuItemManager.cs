/*
 * Returns how many class definitions a stack holds.
 */
using System.Collections.Generic;
using TeltaZo;
namespace Tools{
	sealed class MenuItemManager{
		internal static int DeleteAction(Stack<ClassDefinitionAttribute> urlCollection){
			return urlCollection.Count;
		}
	}
}
