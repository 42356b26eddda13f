/*
 * Looks up a class definition by key; a missing key makes the dictionary indexer throw
 * KeyNotFoundException, and a null key throws ArgumentNullException.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using TeltaZo;
namespace Tools{
	sealed class ActivatorContext{
		internal static readonly ActivatorContext urlCollection;
		internal static ClassDefinitionAttribute DeleteAction(Dictionary<string, ClassDefinitionAttribute> a, string b){
			return a[b];
		}
	}
}
