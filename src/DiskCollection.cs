/*
 * Sets a dictionary entry, adding the key or replacing its existing value.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class DiskCollection{
		internal static void DeleteAction<K, V>(Dictionary<K, V> dictionary, K key, V value){
			dictionary[key] = value;
		}
	}
}
