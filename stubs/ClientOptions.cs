using System.Drawing;
// Stand-in for the image resource that the list item header draws, which is not shipped:
// whatever name is asked for, a blank placeholder bitmap.
namespace Tools{
	sealed class ClientOptions{
		internal static Bitmap DeleteAction(string name){
			return new Bitmap(16, 16);
		}
	}
}
