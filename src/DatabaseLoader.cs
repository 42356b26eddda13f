/*
 * Gets a struct enumerator over a Field list, whose current item ClientInfo reads by ref.
 */
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class DatabaseLoader{
		internal static List<AutoPropertiesControl.Field>.Enumerator DeleteAction(List<AutoPropertiesControl.Field> a){
			return a.GetEnumerator();
		}
	}
}
