/*
 * Returns the Field at index b; an out-of-range index throws ArgumentOutOfRangeException.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class NodeLoader{
		internal static AutoPropertiesControl.Field DeleteAction(List<AutoPropertiesControl.Field> a, int b){
			return a[b];
		}
	}
}
