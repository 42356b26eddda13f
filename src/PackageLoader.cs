/*
 * Returns the current value of a dictionary value enumerator, taken by ref so the struct
 * enumerator is not copied.
 */
using System.Collections.Generic;
using TeltaZo;
namespace Tools{
	sealed class PackageLoader{
		internal static DataDefinitionAttribute DeleteAction(ref Dictionary<string, DataDefinitionAttribute>.ValueCollection.Enumerator values){
			return values.Current;
		}
	}
}
