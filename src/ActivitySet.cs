/*
 * Declares only a readonly static field of its own type, whose value stays null.
 */
namespace Tools{
	sealed class ActivitySet{
		internal static readonly ActivitySet urlCollection;
	}
}
