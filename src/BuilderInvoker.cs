/*
 * Reads the Index of a DevExpress editor button; a null button throws.
 */
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class BuilderInvoker{
		internal static int DeleteAction(EditorButton a){
			return a.Index;
		}
	}
}
