/*
 * Returns an object's ToString text; a null argument throws NullReferenceException.
 */
namespace Tools{
	sealed class ReferenceToken{
		internal static string DeleteAction(object urlCollection){
			return urlCollection.ToString();
		}
	}
}
