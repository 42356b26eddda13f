/*
 * Returns the top-left corner (Location) of a rectangle passed by reference.
 */
using System.Drawing;
namespace Tools{
	sealed class PathProvider{
		internal static Point DeleteAction(ref Rectangle urlCollection){
			return urlCollection.Location;
		}
	}
}
