/*
 * Returns the Height of a Size passed by ref, so it is not copied.
 */
using System.Drawing;
namespace Tools{
	sealed class BitmapList{
		internal static readonly BitmapList urlCollection;
		internal static int DeleteAction(ref Size a){
			return a.Height;
		}
	}
}
