/*
 * Returns the runtime type handle of the OpCodes class from System.Reflection.Emit.
 */
using System;
using System.Reflection.Emit;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
namespace Tools{
	sealed class DeploymentManager{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(OpCodes).TypeHandle;
		}
	}
}
