/*
 * Returns the runtime type handle of System.Single through typeof(float).
 */
using System;
namespace Tools{
	sealed class FunctionResolver{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(float).TypeHandle;
		}
	}
}
