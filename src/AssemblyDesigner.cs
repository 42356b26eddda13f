/*
 * Unboxes an object to bool; null or a non-bool value throws.
 */
using System.Windows.Forms;
namespace Tools{
	sealed class AssemblyDesigner{
		internal static bool DeleteAction(object urlCollection){
			return (bool)urlCollection;
		}
	}
}
