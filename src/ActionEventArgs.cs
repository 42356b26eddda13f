/*
 * Declares one readonly static self-typed field with no initializer, so its value is null.
 */
namespace Tools{
	sealed class ActionEventArgs{
		internal static readonly ActionEventArgs urlCollection;
	}
}
