/*
 * Sets the Description text that is shown for an image combo box item.
 */
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class PartitionSettings{
		internal static void DeleteAction(ImageComboBoxItem urlCollection, string value){
			urlCollection.Description = value;
		}
	}
}
