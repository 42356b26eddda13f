/*
 * Returns the selectedObjects list of a properties control.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class EmulatorSettings{
		internal static List<object> DeleteAction(AutoPropertiesControl urlCollection){
			return urlCollection.selectedObjects;
		}
	}
}
