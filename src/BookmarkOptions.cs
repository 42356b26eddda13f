/*
 * Has only a readonly static self-typed field with no value set.
 */
namespace Tools{
	sealed class BookmarkOptions{
		internal static readonly BookmarkOptions urlCollection;
	}
}
