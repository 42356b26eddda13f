/*
 * Returns the parent of a vertical grid row.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class DiskContext{
		internal static BaseRow DeleteAction(BaseRow urlCollection){
			return urlCollection.ParentRow;
		}
	}
}
