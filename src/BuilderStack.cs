/*
 * Sets the text an image combo box shows when its value is null.
 */
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class BuilderStack{
		internal static void DeleteAction(RepositoryItemImageComboBox a, string b){
			a.NullText = b;
		}
	}
}
