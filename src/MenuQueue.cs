/*
 * Sets the value that an image combo item stands for.
 */
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class MenuQueue{
		internal static void DeleteAction(ImageComboBoxItem a, object b){
			a.Value = b;
		}
	}
}
