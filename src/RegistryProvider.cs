/*
 * Returns the editor button that was pressed, taken from ButtonPressed event arguments.
 */
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class RegistryProvider{
		internal static EditorButton DeleteAction(ButtonPressedEventArgs urlCollection){
			return urlCollection.Button;
		}
	}
}
