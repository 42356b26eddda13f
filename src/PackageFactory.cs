/*
 * Gets the brush for an appearance's fore color, taken from the given DevExpress graphics cache.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
namespace Tools{
	sealed class PackageFactory{
		internal static Brush DeleteAction(AppearanceObject urlCollection, GraphicsCache cache){
			return urlCollection.GetForeBrush(cache);
		}
	}
}
