/*
 * Creates a new DevExpress EditorButton with its default settings.
 */
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class ProcessLoader{
		internal static EditorButton DeleteAction(){
			return new EditorButton();
		}
	}
}
