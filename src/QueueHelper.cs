/*
 * Creates an AutoPropertiesControl.UnboundRow for a field from the given name and value type.
 */
using System;
using TeltaZo.Controls;
namespace Tools{
	sealed class QueueHelper{
		internal static AutoPropertiesControl.UnboundRow DeleteAction(AutoPropertiesControl.Field urlCollection, string name, Type type){
			return new AutoPropertiesControl.UnboundRow(urlCollection, name, type);
		}
	}
}
