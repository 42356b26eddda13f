/*
 * Returns the properties object of a vertical grid row.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class ControlProvider{
		internal static RowProperties DeleteAction(BaseRow a){
			return a.Properties;
		}
	}
}
