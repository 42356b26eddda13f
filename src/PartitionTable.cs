/*
 * Returns the value stored under key; a missing key throws KeyNotFoundException.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class PartitionTable{
		internal static string DeleteAction(Dictionary<string, string> dictionary, string key){
			return dictionary[key];
		}
	}
}
