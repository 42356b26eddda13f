/*
 * Unboxes an object to int; a boxed long or null throws.
 */
namespace Tools{
	sealed class IconInfo{
		internal static int DeleteAction(object urlCollection){
			return (int)urlCollection;
		}
	}
}
