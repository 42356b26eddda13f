/*
 * Returns the graphics cache that comes with a vertical grid's row header custom-draw event.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraVerticalGrid.Events;
namespace Tools{
	sealed class ReferenceSettings{
		internal static GraphicsCache DeleteAction(CustomDrawRowHeaderCellEventArgs urlCollection){
			return urlCollection.Cache;
		}
	}
}
