/*
 * Sets the checked, unchecked or indeterminate state of TeltaZo's CheckEdit.
 */
using System.Windows.Forms;
namespace Tools{
	sealed class EditorSerializer{
		internal static void DeleteAction(TeltaZo.CheckEdit a, CheckState b){
			a.CheckState = b;
		}
	}
}
