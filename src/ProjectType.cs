/*
 * Opens a batch of settings changes on a repository item, deferring the updates they cause.
 */
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class ProjectType{
		internal static void DeleteAction(RepositoryItem urlCollection){
			urlCollection.BeginUpdate();
		}
	}
}
