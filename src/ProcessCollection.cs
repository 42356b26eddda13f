/*
 * Returns the key collection of a string dictionary; it is a live view, so it reflects later
 * changes.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class ProcessCollection{
		internal static Dictionary<string, string>.KeyCollection DeleteAction(Dictionary<string, string> dictionary){
			return dictionary.Keys;
		}
	}
}
