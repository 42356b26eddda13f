/*
 * Sets whether an image combo box accepts null input, using the DevExpress three-state boolean.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class DeploymentInvoker{
		internal static void DeleteAction(RepositoryItemImageComboBox a, DefaultBoolean b){
			a.AllowNullInput = b;
		}
	}
}
