/*
 * Returns the button collection held in a button edit's repository properties.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class DeviceCollection{
		internal static EditorButtonCollection DeleteAction(RepositoryItemButtonEdit a){
			return a.Buttons;
		}
	}
}
