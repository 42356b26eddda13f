/*
 * Returns the culture the user interface currently uses for looking up resources.
 */
using System.Globalization;
namespace Tools{
	sealed class MemoryToken{
		internal static CultureInfo DeleteAction(){
			return CultureInfo.CurrentUICulture;
		}
	}
}
