/*
 * Casts an object to the NavigatorButtonClickEventHandler delegate type, throwing
 * InvalidCastException for other delegate types.
 */
using System.Windows.Forms;
using TeltaZo;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class DriveLoader{
		internal static NavigatorButtonClickEventHandler DeleteAction(object urlCollection){
			return (NavigatorButtonClickEventHandler)urlCollection;
		}
	}
}
