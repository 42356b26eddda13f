/*
 * Contains one readonly static self-typed field without an initializer, so null.
 */
namespace Tools{
	sealed class BitmapSerializer{
		internal static readonly BitmapSerializer urlCollection;
	}
}
