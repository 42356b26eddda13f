/*
 * Casts an object to TeltaZo.CheckEdit with as, returning null for an object of any other type.
 */
using TeltaZo;
using DevExpress.XtraEditors;
using TeltaZo.Controls;
namespace Tools{
	sealed class ToolboxProvider{
		internal static TeltaZo.CheckEdit DeleteAction(object urlCollection){
			return urlCollection as TeltaZo.CheckEdit;
		}
	}
}
