/*
 * Looks up a data definition by name; an absent name makes the indexer throw KeyNotFoundException.
 */
using System.CodeDom;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Collections.Generic;
using TeltaZo;
namespace Tools{
	sealed class ActivatorTree{
		internal static readonly ActivatorTree urlCollection;
		internal static DataDefinitionAttribute DeleteAction(Dictionary<string, DataDefinitionAttribute> a, string b){
			return a[b];
		}
	}
}
