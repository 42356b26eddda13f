/*
 * Returns the top edge Y of a rectangle passed by ref.
 */
using System.Drawing;
namespace Tools{
	sealed class ImageSite{
		internal static int DeleteAction(ref Rectangle urlCollection){
			return urlCollection.Y;
		}
	}
}
