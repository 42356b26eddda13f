/*
 * Appends one Field to the end of the list; duplicates and nulls are kept.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class NetworkScope{
		internal static void DeleteAction(List<AutoPropertiesControl.Field> a, AutoPropertiesControl.Field b){
			a.Add(b);
		}
	}
}
