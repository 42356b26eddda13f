/*
 * Empties a list of Field objects.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class DriveSerializer{
		internal static void DeleteAction(List<AutoPropertiesControl.Field> urlCollection){
			urlCollection.Clear();
		}
	}
}
