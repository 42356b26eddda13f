/*
 * Turns editing on or off for a whole property grid.
 */
using DevExpress.XtraVerticalGrid;
namespace Tools{
	sealed class MemoryEventArgs{
		internal static void DeleteAction(PGridOptionsBehavior a, bool b){
			a.Editable = b;
		}
	}
}
