/*
 * Replaces the property descriptors that a CustomPropertyDescriptors event reports with the given
 * collection.
 */
using System.ComponentModel;
using DevExpress.XtraVerticalGrid.Events;
namespace Tools{
	sealed class CommandCollection{
		internal static void DeleteAction(CustomPropertyDescriptorsEventArgs a, PropertyDescriptorCollection b){
			a.Properties = b;
		}
	}
}
