/*
 * Inserts a Field at the given index; an index greater than Count throws.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class ImageScope{
		internal static void DeleteAction(List<AutoPropertiesControl.Field> a, int b, AutoPropertiesControl.Field c){
			a.Insert(b, c);
		}
	}
}
