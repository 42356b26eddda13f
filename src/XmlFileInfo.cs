/*
 * Casts an object to string, throwing InvalidCastException for non-strings; null stays null.
 */
namespace Tools{
	sealed class XmlFileInfo{
		internal static string DeleteAction(object urlCollection){
			return (string)urlCollection;
		}
	}
}
