/*
 * Declares a lone readonly static self-typed field, which remains null.
 */
namespace Tools{
	sealed class BookmarkInfo{
		internal static readonly BookmarkInfo urlCollection;
	}
}
