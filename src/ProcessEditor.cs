/*
 * Subscribes handler to a ButtonEdit's ButtonClick event; subscribing twice makes the handler run
 * twice.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class ProcessEditor{
		internal static void DeleteAction(ButtonEdit urlCollection, ButtonPressedEventHandler handler){
			urlCollection.ButtonClick += handler;
		}
	}
}
