/*
 * Static read-only Image with no initializer in this class, so it stays null.
 */
using System.Drawing;
namespace Tools{
	sealed class ComponentService{
		internal static readonly Image urlCollection;
	}
}
