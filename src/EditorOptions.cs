/*
 * Appends a button to an editor button collection and returns its index.
 */
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class EditorOptions{
		internal static int DeleteAction(EditorButtonCollection a, EditorButton b){
			return a.Add(b);
		}
	}
}
