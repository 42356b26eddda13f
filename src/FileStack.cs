/*
 * Returns the row that currently has focus in a properties control.
 */
using DevExpress.XtraVerticalGrid.Rows;
using TeltaZo.Controls;
namespace Tools{
	sealed class FileStack{
		internal static BaseRow DeleteAction(AutoPropertiesControl urlCollection){
			return urlCollection.FocusedRow;
		}
	}
}
