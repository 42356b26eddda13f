/*
 * Disposes the given object; a null argument throws NullReferenceException.
 */
using System;
namespace Tools{
	sealed class PartitionLoader{
		internal static void DeleteAction(IDisposable urlCollection){
			urlCollection.Dispose();
		}
	}
}
