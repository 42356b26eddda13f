/*
 * Returns a FieldInfo array's length converted to UIntPtr; a null array throws
 * NullReferenceException.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using TeltaZo;
using DevExpress.XtraEditors;
using NXLicense;
namespace Tools{
	sealed class DockingPaneManager{
		internal static UIntPtr DeleteAction(FieldInfo[] urlCollection){
			return (UIntPtr)urlCollection.Length;
		}
	}
}
