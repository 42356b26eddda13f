/*
 * Creates a new Field bound to the given properties control.
 */
using TeltaZo.Controls;
namespace Tools{
	sealed class DomainDictionary{
		internal static AutoPropertiesControl.Field DeleteAction(AutoPropertiesControl urlCollection){
			return new AutoPropertiesControl.Field(urlCollection);
		}
	}
}
