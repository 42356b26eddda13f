/*
 * Adds a row to a grid's row collection and returns its index.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class MenuInfo{
		internal static int DeleteAction(VGridRows a, BaseRow b){
			return a.Add(b);
		}
	}
}
