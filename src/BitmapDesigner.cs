/*
 * Declares just a readonly static field of its own type, null by default.
 */
using System.Windows.Forms;
using TeltaZo;
namespace Tools{
	sealed class BitmapDesigner{
		internal static readonly BitmapDesigner urlCollection;
	}
}
