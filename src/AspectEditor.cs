/*
 * Keeps a single readonly static self-typed field with no initializer, thus null.
 */
namespace Tools{
	sealed class AspectEditor{
		internal static readonly AspectEditor urlCollection;
	}
}
