/*
 * Three overloads empty a grid row collection, an image combo item collection and an editor button
 * collection.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class CommandQueue{
		internal static void DeleteAction(VGridRows a){
			a.Clear();
		}
		internal static void DeleteAction(ImageComboBoxItemCollection a){
			a.Clear();
		}
		internal static void DeleteAction(EditorButtonCollection a){
			a.Clear();
		}
	}
}
