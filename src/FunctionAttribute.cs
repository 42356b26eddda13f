/*
 * Returns a culture's two-letter ISO language code, such as en for English.
 */
using System.Globalization;
namespace Tools{
	sealed class FunctionAttribute{
		internal static string DeleteAction(CultureInfo culture){
			return culture.TwoLetterISOLanguageName;
		}
	}
}
