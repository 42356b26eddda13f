/*
 * Returns the check edit repository properties of TeltaZo's CheckEdit.
 */
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class MenuItem{
		internal static RepositoryItemCheckEdit DeleteAction(TeltaZo.CheckEdit urlCollection){
			return urlCollection.Properties;
		}
	}
}
