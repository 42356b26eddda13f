/*
 * Casts an object to Control with as, giving null for non-controls.
 */
using System.Windows.Forms;
namespace Tools{
	sealed class ComponentTree{
		internal static Control DeleteAction(object urlCollection){
			return urlCollection as Control;
		}
	}
}
