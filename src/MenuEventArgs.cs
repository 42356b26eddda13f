/*
 * Returns the row whose header cell is being custom drawn.
 */
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class MenuEventArgs{
		internal static BaseRow DeleteAction(CustomDrawRowHeaderCellEventArgs urlCollection){
			return urlCollection.Row;
		}
	}
}
