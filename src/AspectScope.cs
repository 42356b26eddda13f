/*
 * Creates a new empty list of property descriptors on each call, so no two callers share one list.
 */
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
namespace Tools{
	sealed class AspectScope{
		internal static readonly AspectScope urlCollection;
		internal static List<PropertyDescriptor> DeleteAction(){
			return new List<PropertyDescriptor>();
		}
	}
}
