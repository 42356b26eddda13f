/*
 * Tells whether the EditorRow dictionary has an entry under key; a null key throws.
 */
using System.Collections.Generic;
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class PcitureEventArgs{
		internal static bool DeleteAction(Dictionary<string, EditorRow> urlCollection, string key){
			return urlCollection.ContainsKey(key);
		}
	}
}
