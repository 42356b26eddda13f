/*
 * Expands or collapses a vertical grid row by setting its Expanded flag.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class PcitureContext{
		internal static void DeleteAction(BaseRow urlCollection, bool value){
			urlCollection.Expanded = value;
		}
	}
}
