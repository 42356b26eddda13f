/*
 * Casts an object to FieldInfo with as, returning null when it is anything else.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTab;
using NXLicense;
using TeltaZo;
namespace Tools{
	sealed class DriveFactory{
		internal static FieldInfo DeleteAction(object urlCollection){
			return urlCollection as FieldInfo;
		}
	}
}
