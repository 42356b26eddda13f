/*
 * Returns the repository item holding an editor's properties.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class DiskHelper{
		internal static RepositoryItem DeleteAction(BaseEdit urlCollection){
			return urlCollection.Properties;
		}
	}
}
