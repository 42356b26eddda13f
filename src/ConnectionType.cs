/*
 * Creates a new DevExpress image combo box editor.
 */
using DevExpress.XtraEditors;
namespace Tools{
	sealed class ConnectionType{
		internal static ImageComboBoxEdit DeleteAction(){
			return new ImageComboBoxEdit();
		}
	}
}
