/*
 * Returns the repository item that a vertical grid row uses as its editor settings.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class ProjectCollection{
		internal static RepositoryItem DeleteAction(RowProperties urlCollection){
			return urlCollection.RowEdit;
		}
	}
}
