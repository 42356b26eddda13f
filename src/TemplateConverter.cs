/*
 * Unboxes an object as a nullable int; anything else, even a boxed long, gives null.
 */
namespace Tools{
	sealed class TemplateConverter{
		internal static int? DeleteAction(object urlCollection){
			return urlCollection as int?;
		}
	}
}
