/*
 * Holds only a readonly static field of its own type, never assigned.
 */
namespace Tools{
	sealed class BookmarkAttribute{
		internal static readonly BookmarkAttribute urlCollection;
	}
}
