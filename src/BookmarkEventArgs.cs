namespace Tools{
	sealed class BookmarkEventArgs{
		/// <summary>
		/// Readonly and set nowhere in this class, so it always reads null.
		/// </summary>
		internal static readonly BookmarkEventArgs urlCollection;
	}
}
