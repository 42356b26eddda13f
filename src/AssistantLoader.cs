/*
 * Casts an object to Bitmap; null passes through as null, while any non-Bitmap object throws
 * InvalidCastException.
 */
using System.Drawing;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using DevExpress.XtraEditors;
using NXLicense;
namespace Tools{
	sealed class AssistantLoader{
		internal static Bitmap DeleteAction(object urlCollection){
			return (Bitmap)urlCollection;
		}
	}
}
