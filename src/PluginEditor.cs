/*
 * Copies the PropertyDescriptor list into a new array in the same order.
 */
using System.Collections.Generic;
using System.ComponentModel;
namespace Tools{
	sealed class PluginEditor{
		internal static PropertyDescriptor[] DeleteAction(List<PropertyDescriptor> urlCollection){
			return urlCollection.ToArray();
		}
	}
}
