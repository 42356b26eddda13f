/*
 * Sets a WinForms timer's interval in milliseconds; a value below one throws.
 */
using System.Windows.Forms;
namespace Tools{
	sealed class PathToken{
		internal static void DeleteAction(Timer urlCollection, int value){
			urlCollection.Interval = value;
		}
	}
}
