/*
 * Removes a row from a grid's row collection.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class DockingPaneQueue{
		internal static void DeleteAction(VGridRows a, BaseRow b){
			a.Remove(b);
		}
	}
}
