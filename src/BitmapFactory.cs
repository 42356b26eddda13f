/*
 * Declares two readonly static fields of its own type, both left null.
 */
using System.Drawing.Imaging;
namespace Tools{
	sealed class BitmapFactory{
		internal static readonly BitmapFactory urlCollection;
		internal static readonly BitmapFactory font;
	}
}
