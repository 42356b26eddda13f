namespace Tools{
	/// <summary>
	/// Declaration only: an uncalled Tools class takes its type handle; nothing calls a member of it.
	/// </summary>
	sealed class BookmarkFactory{
	}
}
