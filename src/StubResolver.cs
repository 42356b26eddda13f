/*
 * Unboxes an object as a nullable float; anything but a boxed float gives null.
 */
namespace Tools{
	sealed class StubResolver{
		internal static float? DeleteAction(object urlCollection){
			return urlCollection as float?;
		}
	}
}
