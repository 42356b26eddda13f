/*
 * Returns the runtime type handle of TeltaZo.Angle through typeof.
 */
using System;
namespace Tools{
	sealed class TextFileSettings{
		internal static RuntimeTypeHandle DeleteAction(){
			return typeof(TeltaZo.Angle).TypeHandle;
		}
	}
}
