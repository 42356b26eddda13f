/*
 * Holds just one readonly static self-typed field, which is null.
 */
namespace Tools{
	sealed class AddinSettings{
		internal static readonly AddinSettings urlCollection;
	}
}
