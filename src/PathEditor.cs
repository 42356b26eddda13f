/*
 * Returns the image combo box settings (Properties) of a DevExpress ImageComboBoxEdit.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class PathEditor{
		internal static RepositoryItemImageComboBox DeleteAction(ImageComboBoxEdit urlCollection){
			return urlCollection.Properties;
		}
	}
}
