/*
 * Casts an object to RepositoryItem with as, giving null for other types.
 */
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class ProjectSet{
		internal static RepositoryItem DeleteAction(object urlCollection){
			return urlCollection as RepositoryItem;
		}
	}
}
