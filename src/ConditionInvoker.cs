/*
 * Returns the Rows collection of a property grid control.
 */
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class ConditionInvoker{
		internal static VGridRows DeleteAction(PropertyGridControl a){
			return a.Rows;
		}
	}
}
