/*
 * Returns the value an editor is about to change to.
 */
using DevExpress.XtraEditors.Controls;
namespace Tools{
	sealed class LineConverter{
		internal static object DeleteAction(ChangingEventArgs urlCollection){
			return urlCollection.NewValue;
		}
	}
}
