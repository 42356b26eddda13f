/*
 * Sets the edit mask string in an editor's mask settings.
 */
using DevExpress.XtraEditors.Mask;
namespace Tools{
	sealed class FunctionSerializer{
		internal static void DeleteAction(MaskProperties a, string b){
			a.EditMask = b;
		}
	}
}
