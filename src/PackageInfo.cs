/*
 * Appends one PropertyDescriptor to the list, which keeps the order of insertion.
 */
using System.Collections.Generic;
using System.ComponentModel;
namespace Tools{
	sealed class PackageInfo{
		internal static void DeleteAction(List<PropertyDescriptor> urlCollection, PropertyDescriptor item){
			urlCollection.Add(item);
		}
	}
}
