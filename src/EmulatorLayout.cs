/*
 * Creates an empty OnCustomClickArgs for the properties control.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class EmulatorLayout{
		internal static AutoPropertiesControl.OnCustomClickArgs DeleteAction(){
			return new AutoPropertiesControl.OnCustomClickArgs();
		}
	}
}
