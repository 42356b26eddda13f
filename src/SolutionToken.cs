/*
 * Returns the runtime type handle of System.Int32 through typeof(int).
 */
using System;
namespace Tools{
	sealed class SolutionToken{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(int).TypeHandle;
		}
	}
}
