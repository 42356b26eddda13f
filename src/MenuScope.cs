/*
 * Reads whether an image combo box allows null input, as a three-state DevExpress boolean.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class MenuScope{
		internal static DefaultBoolean DeleteAction(RepositoryItemImageComboBox urlCollection){
			return urlCollection.AllowNullInput;
		}
	}
}
