/*
 * Returns the behavior options object of a property grid control.
 */
using DevExpress.XtraVerticalGrid;
namespace Tools{
	sealed class DialogFactory{
		internal static PGridOptionsBehavior DeleteAction(PropertyGridControl a){
			return a.OptionsBehavior;
		}
	}
}
