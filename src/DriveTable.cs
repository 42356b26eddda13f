/*
 * Returns how many objects a list currently holds.
 */
using System.Collections.Generic;
namespace Tools{
	sealed class DriveTable{
		internal static int DeleteAction(List<object> urlCollection){
			return urlCollection.Count;
		}
	}
}
