/*
 * Returns the dictionary's live Values view of field definitions, which reflects later additions
 * and removals instead of copying the definitions.
 */
using System.CodeDom;
using System.Collections.Generic;
using TeltaZo;
namespace Tools{
	sealed class ActivatorConverter{
		internal static readonly ActivatorConverter urlCollection;
		internal static Dictionary<string, DataDefinitionAttribute>.ValueCollection DeleteAction(Dictionary<string, DataDefinitionAttribute> fields){
			return fields.Values;
		}
	}
}
