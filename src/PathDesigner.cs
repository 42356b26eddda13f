/*
 * Turns automatic row creation of a DevExpress property grid on or off.
 */
using DevExpress.XtraVerticalGrid;
namespace Tools{
	sealed class PathDesigner{
		internal static void DeleteAction(PropertyGridControl urlCollection, bool value){
			urlCollection.AutoGenerateRows = value;
		}
	}
}
