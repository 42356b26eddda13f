/*
 * Returns the Tag object that is stored on a DevExpress repository item.
 */
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class ReferenceManager{
		internal static object DeleteAction(RepositoryItem urlCollection){
			return urlCollection.Tag;
		}
	}
}
