/*
 * Invokes an OnInitEvent delegate with sender and args; a null delegate throws.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class PcitureScope{
		internal static void DeleteAction(AutoPropertiesControl.OnInitEvent urlCollection, object sender, AutoPropertiesControl.OnInitArgs args){
			urlCollection(sender, args);
		}
	}
}
