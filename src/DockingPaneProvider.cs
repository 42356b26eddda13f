/*
 * Static read-only string, never assigned in this class, so it stays null.
 */
namespace Tools{
	sealed class DockingPaneProvider{
		internal static readonly string urlCollection;
	}
}
