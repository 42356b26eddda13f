/*
 * Returns the runtime type handle of System.MulticastDelegate through typeof.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class GroupEditor{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(MulticastDelegate).TypeHandle;
		}
	}
}
