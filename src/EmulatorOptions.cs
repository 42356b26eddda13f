/*
 * Returns the runtime type handle of System.String through typeof(string).
 */
using System;
using DevExpress.XtraEditors;
namespace Tools{
	sealed class EmulatorOptions{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(string).TypeHandle;
		}
	}
}
