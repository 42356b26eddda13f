/*
 * Gets the Type for a runtime type handle, as typeof expressions do.
 */
using System;
namespace Tools{
	sealed class ReferenceEventArgs{
		internal static Type DeleteAction(RuntimeTypeHandle urlCollection){
			return Type.GetTypeFromHandle(urlCollection);
		}
	}
}
