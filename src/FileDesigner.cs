/*
 * Returns the Tag object attached to a WinForms control.
 */
using System.Windows.Forms;
namespace Tools{
	sealed class FileDesigner{
		internal static object DeleteAction(Control urlCollection){
			return urlCollection.Tag;
		}
	}
}
