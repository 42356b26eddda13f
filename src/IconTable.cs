/*
 * Creates a new category row with the given caption.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class IconTable{
		internal static CategoryRow DeleteAction(string urlCollection){
			return new CategoryRow(urlCollection);
		}
	}
}
