/*
 * Sets the ShowDropDown mode of image combo box settings, which decides when its drop-down list
 * opens.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class PartitionEventArgs{
		internal static void DeleteAction(RepositoryItemImageComboBox urlCollection, ShowDropDown value){
			urlCollection.ShowDropDown = value;
		}
	}
}
