/*
 * Shows or hides a vertical grid row by setting its Visible flag.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class QueueType{
		internal static void DeleteAction(BaseRow urlCollection, bool value){
			urlCollection.Visible = value;
		}
	}
}
