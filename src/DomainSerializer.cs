/*
 * Reports whether a list item may be deleted, through its canDelete property.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class DomainSerializer{
		internal static bool DeleteAction(AutoPropertiesControl.ListItem urlCollection){
			return urlCollection.canDelete;
		}
	}
}
