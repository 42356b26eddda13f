/*
 * Adds one item to the end of an image combo box item collection.
 */
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class OutlineInvoker{
		internal static void DeleteAction(ImageComboBoxItemCollection urlCollection, ImageComboBoxItem item){
			urlCollection.Add(item);
		}
	}
}
