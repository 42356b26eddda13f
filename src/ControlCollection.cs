/*
 * Creates an empty OnDefaultValueArgs for the properties control.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class ControlCollection{
		internal static AutoPropertiesControl.OnDefaultValueArgs DeleteAction(){
			return new AutoPropertiesControl.OnDefaultValueArgs();
		}
	}
}
