/*
 * Advances an enumerator over a dictionary's definition values, taken by ref so its progress
 * persists for the caller.
 */
using System.Collections.Generic;
using TeltaZo;
namespace Tools{
	sealed class EmulatorType{
		internal static bool DeleteAction(ref Dictionary<string, DataDefinitionAttribute>.ValueCollection.Enumerator values){
			return values.MoveNext();
		}
	}
}
