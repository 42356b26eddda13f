/*
 * Returns the bounds rectangle of the row header cell being custom drawn.
 */
using System.Drawing;
using DevExpress.XtraVerticalGrid.Events;
namespace Tools{
	sealed class FunctionHelper{
		internal static Rectangle DeleteAction(CustomDrawRowHeaderCellEventArgs urlCollection){
			return urlCollection.Bounds;
		}
	}
}
