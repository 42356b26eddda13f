/*
 * Declares two readonly static fields of its own type, and both stay null.
 */
using System.Windows.Forms;
using TeltaZo;
namespace Tools{
	sealed class ActivatorLoader{
		internal static readonly ActivatorLoader urlCollection;
		internal static readonly ActivatorLoader font;
	}
}
