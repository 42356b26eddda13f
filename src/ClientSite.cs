/*
 * Subscribes a handler to a property grid's CustomPropertyDescriptors event; repeated calls add
 * the handler again.
 */
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
namespace Tools{
	sealed class ClientSite{
		internal static void DeleteAction(PropertyGridControl a, CustomPropertyDescriptorsEventHandler b){
			a.CustomPropertyDescriptors += b;
		}
	}
}
