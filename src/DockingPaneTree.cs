/*
 * Casts an object to Enum, accepting any boxed enum value or null but throwing for others,
 * including boxed integers.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.Utils;
using DevExpress.Data.ExpressionEditor;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class DockingPaneTree{
		internal static Enum DeleteAction(object urlCollection){
			return (Enum)urlCollection;
		}
	}
}
