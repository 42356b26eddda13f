/*
 * Reads the canAdd flag of an AutoPropertiesControl.ListBase.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class QueueSerializer{
		internal static bool DeleteAction(AutoPropertiesControl.ListBase urlCollection){
			return urlCollection.canAdd;
		}
	}
}
