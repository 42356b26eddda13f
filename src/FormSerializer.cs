/*
 * Creates a new editor row for the given field name.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class FormSerializer{
		internal static EditorRow DeleteAction(string urlCollection){
			return new EditorRow(urlCollection);
		}
	}
}
