/*
 * Returns the text editor settings (Properties) of a DevExpress TextEdit.
 */
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class OptionsInfo{
		internal static RepositoryItemTextEdit DeleteAction(DevExpress.XtraEditors.TextEdit urlCollection){
			return urlCollection.Properties;
		}
	}
}
