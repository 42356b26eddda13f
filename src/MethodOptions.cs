/*
 * Returns the key value of a WinForms key event as an int.
 */
using System.Windows.Forms;
namespace Tools{
	sealed class MethodOptions{
		internal static int DeleteAction(KeyEventArgs urlCollection){
			return urlCollection.KeyValue;
		}
	}
}
