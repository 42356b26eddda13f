/*
 * Casts an object to BaseEdit, throwing for non-editors; null stays null.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class IconResolver{
		internal static BaseEdit DeleteAction(object urlCollection){
			return (BaseEdit)urlCollection;
		}
	}
}
