/*
 * Returns the object a list item wraps; for a HoleItem, this is its Hole.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class MemoryScope{
		internal static object DeleteAction(AutoPropertiesControl.ListItem urlCollection){
			return urlCollection.item;
		}
	}
}
