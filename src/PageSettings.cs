/*
 * Unboxes an object as a nullable bool; anything but a boxed bool gives null.
 */
namespace Tools{
	sealed class PageSettings{
		internal static bool? DeleteAction(object urlCollection){
			return urlCollection as bool?;
		}
	}
}
