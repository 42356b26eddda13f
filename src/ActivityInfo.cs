/*
 * Subscribes handler b to EditValueChanging, which fires before the editor's value changes, unlike
 * EditValueChanged.
 */
using System.CodeDom;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class ActivityInfo{
		internal static readonly ActivityInfo urlCollection;
		internal static void DeleteAction(BaseEdit a, ChangingEventHandler b){
			a.EditValueChanging += b;
		}
	}
}
