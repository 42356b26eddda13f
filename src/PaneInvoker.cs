/*
 * Returns the Size (Width and Height) of a rectangle passed by reference.
 */
using System.Drawing;
namespace Tools{
	sealed class PaneInvoker{
		internal static Size DeleteAction(ref Rectangle urlCollection){
			return urlCollection.Size;
		}
	}
}
