/*
 * Returns the button edit repository properties of a ButtonEdit control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class MemoryOptions{
		internal static RepositoryItemButtonEdit DeleteAction(ButtonEdit urlCollection){
			return urlCollection.Properties;
		}
	}
}
