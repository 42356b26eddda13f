/*
 * Tells whether the DataDefinitionAttribute dictionary has an entry under the given key.
 */
using System.Collections.Generic;
using TeltaZo;
namespace Tools{
	sealed class ProjectList{
		internal static bool DeleteAction(Dictionary<string, DataDefinitionAttribute> urlCollection, string key){
			return urlCollection.ContainsKey(key);
		}
	}
}
