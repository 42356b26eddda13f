/*
 * Creates a new DevExpress painter for drawing button edits.
 */
using DevExpress.XtraEditors.Drawing;
namespace Tools{
	sealed class Condition{
		internal static ButtonEditPainter DeleteAction(){
			return new ButtonEditPainter();
		}
	}
}
