/*
 * Closes a batch of settings changes on a repository item so that it applies the updates.
 */
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class QueueConverter{
		internal static void DeleteAction(RepositoryItem urlCollection){
			urlCollection.EndUpdate();
		}
	}
}
