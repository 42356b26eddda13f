/*
 * Looks up an EditorRow by key; a missing key throws KeyNotFoundException.
 */
using System.Collections.Generic;
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class NetworkEditor{
		internal static EditorRow DeleteAction(Dictionary<string, EditorRow> a, string b){
			return a[b];
		}
	}
}
