/*
 * Stores any object in the Tag of a vertical grid row.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class Outline{
		internal static void DeleteAction(BaseRow urlCollection, object tag){
			urlCollection.Tag = tag;
		}
	}
}
