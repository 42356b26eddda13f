/*
 * Returns the runtime type handle of System.Int64 through typeof(long).
 */
using System;
namespace Tools{
	sealed class PluginSerializer{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(long).TypeHandle;
		}
	}
}
