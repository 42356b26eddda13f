/*
 * Invokes a custom-click handler directly; a null handler throws.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class MemorySettings{
		internal static void DeleteAction(AutoPropertiesControl.OnCustomClickEvent a, object b, AutoPropertiesControl.OnCustomClickArgs c){
			a(b, c);
		}
	}
}
