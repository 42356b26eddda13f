/*
 * Enables or disables a vertical-grid editor row according to b.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class AddinOptions{
		internal static readonly AddinOptions urlCollection;
		internal static void DeleteAction(EditorRow a, bool b){
			a.Enabled = b;
		}
	}
}
