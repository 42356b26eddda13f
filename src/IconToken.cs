/*
 * Returns the grid row that owns a set of row properties.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class IconToken{
		internal static BaseRow DeleteAction(RowProperties urlCollection){
			return urlCollection.Row;
		}
	}
}
