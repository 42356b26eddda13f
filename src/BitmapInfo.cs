/*
 * Casts an object to MethodBase, throwing InvalidCastException for other types; null stays null.
 */
using System.Reflection;
namespace Tools{
	sealed class BitmapInfo{
		internal static MethodBase DeleteAction(object urlCollection){
			return (MethodBase)urlCollection;
		}
	}
}
