/*
 * Returns the Items collection of image combo box settings, which holds the choices that are
 * listed.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class NetworkCollection{
		internal static ImageComboBoxItemCollection DeleteAction(RepositoryItemImageComboBox urlCollection){
			return urlCollection.Items;
		}
	}
}
