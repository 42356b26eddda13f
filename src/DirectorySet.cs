/*
 * Asks a list to add a new item and returns its wrapper; for HoleList, that is a hole of diameter
 * 4.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class DirectorySet{
		internal static AutoPropertiesControl.ListItem DeleteAction(AutoPropertiesControl.ListBase urlCollection){
			return urlCollection.Add();
		}
	}
}
