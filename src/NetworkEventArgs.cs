/*
 * Tells whether a ClassDefinitionAttribute dictionary has an entry under the given key.
 */
using System.Collections.Generic;
using TeltaZo;
namespace Tools{
	sealed class NetworkEventArgs{
		internal static bool DeleteAction(Dictionary<string, ClassDefinitionAttribute> a, string b){
			return a.ContainsKey(b);
		}
	}
}
