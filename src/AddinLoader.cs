/*
 * Creates a fresh, default-constructed init-arguments object for the auto properties control on
 * every call.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class AddinLoader{
		internal static readonly AddinLoader urlCollection;
		internal static AutoPropertiesControl.OnInitArgs DeleteAction(){
			return new AutoPropertiesControl.OnInitArgs();
		}
	}
}
