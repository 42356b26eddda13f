using System.Drawing;
// Stand-in for the image resource that the list item header draws in its square, which is not
// shipped: whatever name is asked for, a blank placeholder, one flat grey square.
namespace Tools{
	sealed class ClientOptions{
		internal static Bitmap DeleteAction(string name){
			Bitmap image = new Bitmap(16, 16);
			using (Graphics graphics = Graphics.FromImage(image)) {
				graphics.Clear(Color.Silver);
			}
			return image;
		}
	}
}
