/*
 * Lower-cases text with culture-independent rules; null text throws.
 */
namespace Tools{
	sealed class DriveHelper{
		internal static string DeleteAction(string text){
			return text.ToLowerInvariant();
		}
	}
}
