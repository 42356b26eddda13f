/*
 * Removes every entry from a name-to-Field dictionary.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class ContextProvider{
		internal static void DeleteAction(Dictionary<string, AutoPropertiesControl.Field> a){
			a.Clear();
		}
	}
}
