/*
 * Sets the maximum text length on DevExpress text editor settings.
 */
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class PartitionSet{
		internal static void DeleteAction(RepositoryItemTextEdit urlCollection, int value){
			urlCollection.MaxLength = value;
		}
	}
}
