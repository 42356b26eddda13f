/*
 * Assigns b directly to the editor's EditValue, with no conversion or null check.
 */
using System.CodeDom;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class ActivityProvider{
		internal static readonly ActivityProvider urlCollection;
		internal static void DeleteAction(BaseEdit a, object b){
			a.EditValue = b;
		}
	}
}
