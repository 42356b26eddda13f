/*
 * Reads the title field of an AutoPropertiesControl.ListBase.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class PaneManager{
		internal static string DeleteAction(AutoPropertiesControl.ListBase urlCollection){
			return urlCollection.title;
		}
	}
}
