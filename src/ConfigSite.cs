/*
 * Returns the child rows nested under a grid row.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class ConfigSite{
		internal static VGridRows DeleteAction(BaseRow a){
			return a.ChildRows;
		}
	}
}
