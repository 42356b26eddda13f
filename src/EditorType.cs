/*
 * Asks a list item to delete itself and returns whether it did; for HoleItem, this is false once
 * the hole is already removed.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class EditorType{
		internal static bool DeleteAction(AutoPropertiesControl.ListItem urlCollection){
			return urlCollection.Delete();
		}
	}
}
