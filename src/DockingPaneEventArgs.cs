/*
 * Inserts an image combo item at the given position, shifting later items back by one.
 */
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class DockingPaneEventArgs{
		internal static void DeleteAction(ImageComboBoxItemCollection a, int b, ImageComboBoxItem c){
			a.Insert(b, c);
		}
	}
}
