/*
 * Holds only a readonly static field of its own type, never set, so null.
 */
namespace Tools{
	sealed class ActivatorProvider{
		internal static readonly ActivatorProvider urlCollection;
	}
}
