/*
 * Returns the runtime type handle of BaseSpinEditViewInfo through typeof.
 */
using System;
using DevExpress.XtraEditors.ViewInfo;
namespace Tools{
	sealed class NodeTree{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(BaseSpinEditViewInfo).TypeHandle;
		}
	}
}
