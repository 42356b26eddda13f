/*
 * Returns the runtime type handle of System.Object through typeof(object).
 */
using System;
namespace Tools{
	sealed class DeviceAttribute{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(object).TypeHandle;
		}
	}
}
