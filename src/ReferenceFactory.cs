/*
 * Calls OnChange with sender on an AutoPropertiesControl change receiver.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class ReferenceFactory{
		internal static void DeleteAction(AutoPropertiesControl.IChangeReceiver urlCollection, object sender){
			urlCollection.OnChange(sender);
		}
	}
}
