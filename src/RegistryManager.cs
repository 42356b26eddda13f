/*
 * Sets which predefined kind an editor button is, such as Ellipsis or Combo.
 */
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class RegistryManager{
		internal static void DeleteAction(EditorButton urlCollection, ButtonPredefines value){
			urlCollection.Kind = value;
		}
	}
}
