/*
 * Reads Current from a list enumerator passed by ref, so the caller's struct enumerator is used in
 * place, not copied.
 */
using System.CodeDom;
using System.Windows.Forms;
using TeltaZo;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using TeltaZo.Controls;
namespace Tools{
	sealed class ActivatorTable{
		internal static readonly ActivatorTable urlCollection;
		internal static AutoPropertiesControl.ListNode DeleteAction(ref List<AutoPropertiesControl.ListNode>.Enumerator a){
			return a.Current;
		}
	}
}
