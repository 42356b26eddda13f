/*
 * Returns the editor that owns a repository item.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class MenuItemToken{
		internal static BaseEdit DeleteAction(RepositoryItem urlCollection){
			return urlCollection.OwnerEdit;
		}
	}
}
