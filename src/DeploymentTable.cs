/*
 * Returns the runtime type handle of System.Boolean, computed through typeof(bool) on each call.
 */
using System;
using System.Reflection.Emit;
using System.Windows.Forms;
using TeltaZo;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class DeploymentTable{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(bool).TypeHandle;
		}
	}
}
