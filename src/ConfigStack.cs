/*
 * Wraps an array of property descriptors in a new descriptor collection.
 */
using System.ComponentModel;
namespace Tools{
	sealed class ConfigStack{
		internal static PropertyDescriptorCollection DeleteAction(PropertyDescriptor[] a){
			return new PropertyDescriptorCollection(a);
		}
	}
}
