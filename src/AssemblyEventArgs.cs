/*
 * Returns the runtime type of a; a null argument throws NullReferenceException.
 */
using System;
namespace Tools{
	sealed class AssemblyEventArgs{
		internal static readonly AssemblyEventArgs urlCollection;
		internal static Type DeleteAction(object a){
			return a.GetType();
		}
	}
}
