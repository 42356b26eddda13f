/*
 * Stores editor row c under key b, adding a new entry or overwriting an existing one rather than
 * throwing on a duplicate key.
 */
using System.Windows.Forms;
using TeltaZo;
using NXLicense;
using System.Collections.Generic;
using DevExpress.XtraVerticalGrid.Rows;
namespace Tools{
	sealed class AssistantCollection{
		internal static readonly AssistantCollection urlCollection;
		internal static void DeleteAction(Dictionary<string, EditorRow> a, string b, EditorRow c){
			a[b] = c;
		}
	}
}
