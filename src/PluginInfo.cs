/*
 * Draws text with the given font and brush inside bounds through a DevExpress graphics cache,
 * placed according to the given string format.
 */
using System.Drawing;
using DevExpress.Utils.Drawing;
namespace Tools{
	sealed class PluginInfo{
		internal static void DeleteAction(GraphicsCache urlCollection, string text, Font font, Brush brush, Rectangle bounds, StringFormat format){
			urlCollection.DrawString(text, font, brush, bounds, format);
		}
	}
}
