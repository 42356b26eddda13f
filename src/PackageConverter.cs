/*
 * Both methods do the same thing: each returns the Tag object stored on a vertical grid row.
 */
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class PackageConverter{
		internal static object DeleteAction(BaseRow urlCollection){
			return urlCollection.Tag;
		}
		internal static object BatchBuildAspect(BaseRow urlCollection){
			return urlCollection.Tag;
		}
	}
}
