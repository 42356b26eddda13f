/*
 * Looks up a field group by its key in a DictionaryList and returns it.
 */
using TeltaZo;
using TeltaZo.Controls;
namespace Tools{
	sealed class ConnectionStack{
		internal static AutoPropertiesControl.FieldGroup DeleteAction(DictionaryList<string, AutoPropertiesControl.FieldGroup> a, string b){
			return a[b];
		}
	}
}
