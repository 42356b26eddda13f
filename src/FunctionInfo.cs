/*
 * Sets the border style drawn around a DevExpress editor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class FunctionInfo{
		internal static void DeleteAction(BaseEdit a, BorderStyles b){
			a.BorderStyle = b;
		}
	}
}
