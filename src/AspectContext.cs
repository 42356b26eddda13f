/*
 * Has only a readonly static field of its own type, so it stays null.
 */
namespace Tools{
	sealed class AspectContext{
		internal static readonly AspectContext urlCollection;
	}
}
