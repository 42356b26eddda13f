/*
 * Overwrites the referenced rectangle with one at the given location and size.
 */
using System.Drawing;
namespace Tools{
	sealed class ConnectionCollection{
		internal static void DeleteAction(ref Rectangle a, Point b, Size c){
			a = new Rectangle(b, c);
		}
	}
}
